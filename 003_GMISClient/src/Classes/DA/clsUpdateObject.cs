namespace GMIS_Client.Classes.DA
{
    /// <summary>
    /// uc_DormeVoNews.Designer.cs 以 GMIS_Client.Classes.DA.clsUpdateObject.ImageSrc 称呼广告项;
    /// 它就是 GMIS_Client.clsUpdateObject (clsConfigFile.cs) 的 ImageSrc, 经继承得同一类型。
    /// </summary>
    public class clsUpdateObject : GMIS_Client.clsUpdateObject
    {
    }
}
