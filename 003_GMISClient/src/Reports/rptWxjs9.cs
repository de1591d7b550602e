/*
 * Builds an A4 settlement slip on SettlementReport. Each SetParameter call sets the title, stores
 * the received amount, replaces the extra lines with one line of owner payable, received and
 * outstanding, and only then calls Load, so that line is in place before loading.
 */
namespace GMIS_Client.Reports
{
    /// <summary>维修结算商务单, 样式九: the settlement slip with the amount already received and still owed.</summary>
    public class rptWxjs9 : SettlementReport
    {
        decimal m_Received;

        public rptWxjs9()
        {
            PaperKind = System.Drawing.Printing.PaperKind.A4;
        }

        public void SetParameter(long lRepair_ID, long lRepair_Type_ID, object objRepairDate, object objJsDate, object objCzyfje, decimal objYfje)
        {
            SetParameter(lRepair_ID, lRepair_Type_ID, true, objRepairDate, objJsDate, objCzyfje, objYfje);
        }

        /// <summary>objCzyfje = what the owner pays (frmWxjs's txtTotalReceivable.Tag), objYfje = what was received.</summary>
        public void SetParameter(long lRepair_ID, long lRepair_Type_ID, bool blJsd, object objRepairDate, object objJsDate, object objCzyfje, decimal objYfje)
        {
            m_Title = blJsd ? "维修结算商务单" : "维修结算商务单(二次结算)";
            m_Received = objYfje;
            // Null or DBNull counts as 0, so with 200 received the outstanding amount prints as
            // -200.00.
            decimal owner = objCzyfje == null || objCzyfje is System.DBNull ? 0m : System.Convert.ToDecimal(objCzyfje);
            // Cleared first so a repeated call leaves only one line.
            m_ExtraLines.Clear();
            m_ExtraLines.Add(string.Format("车主应付:{0:F2}    已收:{1:F2}    未收:{2:F2}", owner, m_Received, owner - m_Received));
            Load(lRepair_ID, lRepair_Type_ID, blJsd);
        }
    }
}
