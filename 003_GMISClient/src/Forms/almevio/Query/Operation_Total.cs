/*
 * Shows summary business figures for one repair station over a date range. On load, the range
 * defaults to January 1 of the current year through today and a query runs at once. Query calls
 * the stored procedure sp_Total_Money and fills the read-only boxes and labels from its many
 * result tables, which it reads by position. Refresh and the query button both rerun it. The last
 * result set is kept in BARGAIN_LISHI so that Print can hand the same figures to the report.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GMIS_Client.Forms.almevio.Query
{
    public partial class Operation_Total : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Holds the most recent query result that Print passes to the report. A query that throws
        /// before this is assigned leaves the previous result in place.
        /// </summary>
        DataSet BARGAIN_LISHI = null;

        public Operation_Total()
        {
            // The permission check runs before InitializeComponent. When it fails, Close is called
            // and the constructor returns without creating the controls.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("BB_CWHZTJ"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close(); return;
            }

            InitializeComponent();
        }


        private void Operation_Total_Load(object sender, EventArgs e)
        {
            Start_State();
        }

        /// <summary>
        /// Refresh does exactly what the query button does and rereads the current date editors.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Query();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            Query();
        }

        private void toolStripButton_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Start_State()
        {
            // Only "yyyy" is a format specifier here; the rest is literal, so the result is the
            // current year followed by "-01-01".
            conDate_Start.Text = DateTime.Now.ToString("yyyy" + "-01-01");
            dateTime_end.Text = DateTime.Now.ToShortDateString();
            // Querying here means the form opens already showing year-to-date totals.
            Query();
        }

        private void Query()
        {
            string conDate_Start = "";
            string dateTime_end = "";

            // An empty start date becomes "1900-1-1", which leaves the lower bound effectively
            // open. An empty end date becomes the current moment.
            if (this.conDate_Start.EditValue == null)
            {
                conDate_Start = "1900-1-1";
            }
            else
            {
                conDate_Start = this.conDate_Start.DateTime.ToString("yyyy-MM-dd");
            }

            if (this.dateTime_end.EditValue == null)
            {
                dateTime_end = DateTime.Now.ToString();
            }
            else
            {
                // The end date is passed as the editor value's culture-formatted string, time part
                // included. The start date is passed as a plain yyyy-MM-dd date.
                dateTime_end = this.dateTime_end.EditValue.ToString();
            }

            // The order check runs only when both dates are set. If the start is later than the
            // end, the method returns before querying and the old figures stay on screen.
            if (this.conDate_Start.EditValue != null && this.dateTime_end.EditValue != null)
            {
                if (Convert.ToDateTime(this.conDate_Start.EditValue) > Convert.ToDateTime(this.dateTime_end.EditValue))
                {
                    MsgBox.Show("起始时间不能大于结束时间！"); return;
                }
            }

            try
            {
                // Arguments are passed in the order station ID, start, end. Each result table read
                // below must have at least one row and the named column; otherwise the lookup
                // throws and the catch handles it. Tables 6 and 22 onward are not read.
                BARGAIN_LISHI = GLOBAL.s_CurrentDBA.ExecuteQueryDataSet("sp_Total_Money", GLOBAL.s_CurrentUserSession.RepairStationID, conDate_Start, dateTime_end);
                if (BARGAIN_LISHI != null)
                {
                    // Every value uses "￥{0:f2}", so 1234.5 is shown as "￥1234.50". Counts are
                    // formatted the same way.
                    txt_BXTS.Text = string.Format("￥{0:f2}", BARGAIN_LISHI.Tables[0].Rows[0]["报修台次"]);
                    txt_JSTS.Text = string.Format("￥{0:f2}", BARGAIN_LISHI.Tables[1].Rows[0]["结算台次"]);
                    txt_ZWXJE.Text = string.Format("￥{0:f2}", BARGAIN_LISHI.Tables[2].Rows[0]["总维修金额"]);
                    txt_ZYH.Text = string.Format("￥{0:f2}", BARGAIN_LISHI.Tables[2].Rows[0]["总优惠"]);
                    txt_MLR.Text = string.Format("￥{0:f2}", BARGAIN_LISHI.Tables[2].Rows[0]["毛利润"]);
                    txt_ZCLF.Text = string.Format("￥{0:f2}", BARGAIN_LISHI.Tables[2].Rows[0]["总材料费"]);
                    txt_CLCB.Text = string.Format("￥{0:f2}", BARGAIN_LISHI.Tables[3].Rows[0]["材料成本"]);
                    txt_ZGSF.Text = string.Format("￥{0:f2}", BARGAIN_LISHI.Tables[2].Rows[0]["总工时费"]);
                    txt_GSCB.Text = string.Format("￥{0:f2}", BARGAIN_LISHI.Tables[4].Rows[0]["工时成本"]);
                    lb_ZWXYSJE.Text = "总维修应收金额：" + string.Format("￥{0:f2}", BARGAIN_LISHI.Tables[5].Rows[0]["总维修应收金额"]);
                    lb_WXYSJE.Text = "维修已收金额：" + string.Format("￥{0:f2}", BARGAIN_LISHI.Tables[5].Rows[0]["维修已收金额"]);
                    lb_WXCWYHE.Text = "维修财务优惠额：" + string.Format("￥{0:f2}", BARGAIN_LISHI.Tables[5].Rows[0]["维修财务优惠额"]);
                    txt_CGRKJE.Text = string.Format("￥{0:f2}", BARGAIN_LISHI.Tables[8].Rows[0]["采购入库金额"]);
                    txt_CGTHJE.Text = string.Format("￥{0:f2}", BARGAIN_LISHI.Tables[9].Rows[0]["采购退货金额"]);
                    txt_LYJE.Text = string.Format("￥{0:f2}", BARGAIN_LISHI.Tables[10].Rows[0]["领用金额"]);
                    txt_LYTKJE.Text = string.Format("￥{0:f2}", BARGAIN_LISHI.Tables[11].Rows[0]["领用退库金额"]);
                    txt_XSJE.Text = string.Format("￥{0:f2}", BARGAIN_LISHI.Tables[12].Rows[0]["销售金额"]);
                    txt_XSTKJE.Text = string.Format("￥{0:f2}", BARGAIN_LISHI.Tables[13].Rows[0]["销售退库金额"]);
                    txt_NBLYJE.Text = string.Format("￥{0:f2}", BARGAIN_LISHI.Tables[14].Rows[0]["内部领用金额"]);
                    txt_NBLYTKJE.Text = string.Format("￥{0:f2}", BARGAIN_LISHI.Tables[15].Rows[0]["内部领用退库金额"]);
                    txt_FXTKJE.Text = string.Format("￥{0:f2}", BARGAIN_LISHI.Tables[16].Rows[0]["返修退库金额"]);
                    txt_SYJE.Text = string.Format("￥{0:f2}", BARGAIN_LISHI.Tables[17].Rows[0]["损溢金额"]);
                    // Net sales is sales minus sales returns: 500 minus 120 is shown as "￥380.00".
                    // A DBNull in either column makes Convert.ToDecimal throw.
                    txt_XSZJE.Text = string.Format("￥{0:f2}", (Convert.ToDecimal(BARGAIN_LISHI.Tables[12].Rows[0]["销售金额"]) - Convert.ToDecimal(BARGAIN_LISHI.Tables[13].Rows[0]["销售退库金额"])));
                    lb_KCJE.Text = "库存金额：" + string.Format("￥{0:f2}", BARGAIN_LISHI.Tables[7].Rows[0]["库存金额"]);
                    txt_GJRK.Text = string.Format("￥{0:f2}", BARGAIN_LISHI.Tables[18].Rows[0]["工具入库金额"]);
                    txt_HYCZ.Text = string.Format("￥{0:f2}", BARGAIN_LISHI.Tables[19].Rows[0]["预存费用"]);
                    // Daily expenses are table 20 income minus table 21 expense: 300 minus 450 is
                    // shown as "￥-150.00".
                    txt_RCKZ.Text = string.Format("￥{0:f2}", (Convert.ToDecimal(BARGAIN_LISHI.Tables[20].Rows[0]["收入"]) - Convert.ToDecimal(BARGAIN_LISHI.Tables[21].Rows[0]["支出"])));
                }
            }
            catch
            {
                // Fields assigned before the exception keep their new text. Fields after it keep
                // their old text.
                MsgBox.Show("查询失败！");
            }
        }

        private void cmdprint_Click(object sender, EventArgs e)
        {
            string conDate_Start = "";
            string dateTime_end = "";

            // Print takes the editors' display text rather than the values Query sent. An unset
            // date, which shows its placeholder, goes to the report as an empty string and not as
            // the 1900 or current-time default.
            if (this.conDate_Start.Text != "起始日期" && this.conDate_Start.Text != "")
            {
                conDate_Start = this.conDate_Start.Text;
            }

            if (this.dateTime_end.Text != "截止日期" && this.dateTime_end.Text != "")
            {
                dateTime_end = this.dateTime_end.Text;
            }

            Reports.rtpYingYeShuJuTongJi xtr = new Reports.rtpYingYeShuJuTongJi();
            xtr.SetParameter(BARGAIN_LISHI, conDate_Start, dateTime_end);
            GMIS_Client.Forms.Base.BaseReport bsr = new GMIS_Client.Forms.Base.BaseReport();
            bsr.Report = xtr;
            bsr.Text = "营业数据统计";
            bsr.ShowDialog();
        }
    }
}
