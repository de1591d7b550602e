namespace GMIS_Client.Forms.HC
{
    /// <summary>
    /// 单据窗口底部的广告栏: 窗口以 uc_AdvisementStatic 称呼广告轮播控件 uc_DormeVoNews (SetStart, Tag)。
    /// </summary>
    public class uc_AdvisementStatic : uc_DormeVoNews
    {
    }
}
