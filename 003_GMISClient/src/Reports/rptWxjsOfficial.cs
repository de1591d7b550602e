/*
 * Prints the official-vehicle settlement slip: the constructor fixes the three extra values, title
 * and A4 paper, and SetParameter turns them into one extra line before calling Load.
 */
namespace GMIS_Client.Reports
{
    /// <summary>公务车结算单: the settlement slip with the official-vehicle values (排量, 复杂系数, 进货地) from frmWxjsOffical.</summary>
    public class rptWxjsOfficial : SettlementReport
    {
        protected readonly string m_PaiLiang;
        protected readonly decimal m_FuZaXiShu;
        protected readonly string m_JinHuoDi;

        public rptWxjsOfficial(string paiLiang, decimal fuZaXiShu, string jinHuoDi)
        {
            m_PaiLiang = paiLiang;
            m_FuZaXiShu = fuZaXiShu;
            m_JinHuoDi = jinHuoDi;
            m_Title = "公务车维修结算单";
            PaperKind = System.Drawing.Printing.PaperKind.A4;
        }

        public void SetParameter(long lRepair_ID, long lRepair_Type_ID, bool blJsd)
        {
            // Cleared first, so a repeated SetParameter call never leaves two copies of the line.
            m_ExtraLines.Clear();
            // {1:F2} prints the factor with two decimals, e.g. 1.5 becomes 1.50.
            m_ExtraLines.Add(string.Format("排量:{0}    复杂系数:{1:F2}    进货地:{2}", m_PaiLiang, m_FuZaXiShu, m_JinHuoDi));
            Load(lRepair_ID, lRepair_Type_ID, blJsd);
        }
    }
}
