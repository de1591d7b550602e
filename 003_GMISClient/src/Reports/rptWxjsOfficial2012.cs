namespace GMIS_Client.Reports
{
    /// <summary>公务车结算单 (2012 form): as rptWxjsOfficial, with the 公务车打印抬头 setting as the title.</summary>
    public class rptWxjsOfficial2012 : rptWxjsOfficial
    {
        public rptWxjsOfficial2012(string paiLiang, decimal fuZaXiShu, string jinHuoDi) : base(paiLiang, fuZaXiShu, jinHuoDi)
        {
            object title = GMISConfig.GetSysConfigValue(SystemConfigType.公务车打印抬头);
            m_Title = title == null || title.ToString() == "" ? "公务车维修结算单(2012)" : title.ToString();
        }
    }
}
