/*
 * Keeps a repair row's labour charge, its SSGSF value and its manhours in step when either
 * gridColumn34 or gridColumn32 is edited, using the m_gsyf rate and the decGsdj divisor. Ctrl+F5
 * shows or hides gridColumn32.
 */
#region Using Directives
using System;
using System.Data;
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
#endregion

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmFalseWxjs : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds three rates. Only m_gsyf is read here, as the fraction taken off the charge.
        /// </summary>
        public struct yfjg
        {
            public double m_gsyf, m_clyf, m_glyf;
        };

        private void frmFalseWxjs_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.Control == true) && (e.KeyCode == System.Windows.Forms.Keys.F5))
            {
                // The toggle does nothing until a repair number is selected.
                if (lueRepairNoList.EditValue != null && lueRepairNoList.EditValue.GetType() != typeof(System.DBNull))
                {
                    gridColumn32.Visible = !gridColumn32.Visible;
                    if (gridColumn32.Visible)
                        gridColumn34.Caption = "应收工时费";
                    else
                        gridColumn34.Caption = "工时费";
                }
            }
        }

        private void gvRepairItems_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DataRow row = gvRepairItems.GetDataRow(e.RowHandle);
            if (row == null) return;
            if (e.Column.Equals(gridColumn34))
            {
                // Example: a charge of 100 with m_gsyf 0.1 gives SSGSF 90.
                row["SSGSF"] = Math.Round(Convert.ToDouble(row["REPORT_REPAIR_ITEM_HOUR_CHARGE"]) * (1 - m_selyfjg.m_gsyf), 2);
                // A divisor below 0.001 sets manhours to zero instead of dividing.
                if (((double)decGsdj) < 0.001)
                    row["REPORT_REPAIR_ITEM_MANHOUR"] = 0;
                else
                    row["REPORT_REPAIR_ITEM_MANHOUR"] = Math.Round(Convert.ToDecimal(row["REPORT_REPAIR_ITEM_HOUR_CHARGE"]) / decGsdj, 2);
            }
            if (e.Column.Equals(gridColumn32))
            {
                // Reverses the step above: SSGSF 90 with m_gsyf 0.1 gives a charge of 100, and
                // manhours are then worked out from that new charge.
                row["REPORT_REPAIR_ITEM_HOUR_CHARGE"] = Math.Round(Convert.ToDouble(row["SSGSF"]) / (1 - m_selyfjg.m_gsyf), 2);
                if (((double)decGsdj) < 0.001)
                    row["REPORT_REPAIR_ITEM_MANHOUR"] = 0;
                else
                    row["REPORT_REPAIR_ITEM_MANHOUR"] = Math.Round(Convert.ToDecimal(row["REPORT_REPAIR_ITEM_HOUR_CHARGE"]) / decGsdj, 2);
            }
        }
       
    }
}
