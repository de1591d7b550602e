namespace GMIS_Client.Reports
{
    /// <summary>维修结算单 by repair type (frmWxjs / frmFalseWxjs 结算单打印 menu).</summary>
    public class rptWxjs2 : SettlementReport
    {
        public rptWxjs2()
        {
            PaperKind = System.Drawing.Printing.PaperKind.A4;
        }

        /// <summary>The settlement slip of the order (repair type 0 = the whole order).</summary>
        public void SetParameter(long lRepair_ID, long lRepair_Type_ID, object objRepairDate, object objJsDate)
        {
            SetParameter(lRepair_ID, lRepair_Type_ID, true, objRepairDate, objJsDate);
        }

        /// <summary>blJsd: true = the settlement (spReportWxjs), false = the second settlement (spReportWxjsFalse).</summary>
        public void SetParameter(long lRepair_ID, long lRepair_Type_ID, bool blJsd, object objRepairDate, object objJsDate)
        {
            m_Title = blJsd ? "维修结算单" : "维修结算单(二次结算)";
            Load(lRepair_ID, lRepair_Type_ID, blJsd);
        }
    }
}
