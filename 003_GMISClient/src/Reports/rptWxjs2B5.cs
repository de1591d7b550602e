namespace GMIS_Client.Reports
{
    /// <summary>维修结算单 on B5 paper (结算单宽度设置 = B5).</summary>
    public class rptWxjs2B5 : rptWxjs2
    {
        public rptWxjs2B5()
        {
            PaperKind = System.Drawing.Printing.PaperKind.B5;
            Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
        }
    }
}
