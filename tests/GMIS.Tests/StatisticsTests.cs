/*
 * Checks the statistics and query forms against one day of bills made by hand. DayWithBills runs
 * the Bills batch on a random far-past day at 14:30 and returns that day. Each test then sets a
 * form's date editors to that day, runs its query through the TestSupport helpers and compares
 * labels, grid cells, report cells or chart rows with totals worked out from the batch. All tests
 * share the one connection held by GLOBAL.s_CurrentDBA, and Login runs before any query. Some
 * tests also drive printing and previews, answering the dialogs these open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GMIS_Client;
using GMIS_Client.Classes;
using GMIS_Client.Forms.almevio.Query;
using GMIS_Client.Forms.HC;
using Xunit;
using static GMIS.Tests.TestSupport;

namespace GMIS.Tests
{
    /// <summary>
    /// Queries and statistics through the forms' own query code against the test database loaded by
    /// database/load.sh (admin / admin at station 1). Each test writes one day's bills on a day of its own far in the
    /// past, so the totals of that day are exactly what its bills sum to (worked out by hand below).
    /// </summary>
    public class StatisticsTests
    {
        // The bills of one day: a lot of 100 at cost 10.00; a stock-in of 1000.00 (100 x 10.00); a repair order that
        // issues 3 x 25.00 (1 returned), pays the worker 30.00 for labour and is settled (as frmWxjs saves it: a bill of
        // zeros, the money on its two repair-type lines) with 材料 30+20 + 辅料 5 + 管理费 5 + 工时 60+40 + 施救 20 = 180.00
        // less 优惠 5 + 0 + 4+6 = 15.00, so 应收 165.00, of which 150.00 received and 5.00
        // written off; a part (1 x 12.50) and labour (40.00) added at settlement; a sale of 2 x 20.00 and the return
        // of one of them; an internal use of 2 from the lot (cost 20.00); a stock loss of 1 (-10.00).
        const string Bills = @"
SET @d = @p0;
INSERT INTO ACCESSORY_STOCK (REPAIR_STATION_ID, VEHICLE_MODEL_ID, STORAGE_ID, STOCK_AMOUNT, STORED_ACCESSORY_PRICE, STORED_ACCESSORY_STORAGE_POSITION)
 VALUES (1, 1, 1, 100, 10.00, 'A-1'); SET @lot = LAST_INSERT_ID();
INSERT INTO STORING_ACCESSORY_BILL (REPAIR_STATION_ID, STORING_DATE, STORING_MONEY, STORING_NO) VALUES (1, @d, 1000.00, 'RK-T'); SET @st = LAST_INSERT_ID();
INSERT INTO STORED_ACCESSORY (STORING_ID, STORED_ACCESSORY_AMOUNT, STORED_ACCESSORY_PRICE, VEHICLE_MODEL_ID) VALUES (@st, 100, 10.00, 1);
INSERT INTO VEHICLE_INFO (REPAIR_STATION_ID, VEHICLE_NUMBER_PLATE, VEHICLE_MODEL_ID) VALUES (1, @p1, 1); SET @veh = LAST_INSERT_ID();
INSERT INTO REPAIR_BARGAIN (REPAIR_STATION_ID, REPAIR_NUMBER, REPAIR_TIME, VEHICLE_ID, VEHICLE_MODEL_ID, REPAIR_STATUS, OPERATOR, OWNER_COMPANY_ID) VALUES (1, @p1, @d, @veh, 1, 2, 1, 1001); SET @rep = LAST_INSERT_ID();
INSERT INTO REPAIR_ACCESSORY_USED_BILL (REPAIR_ID, REPAIR_STATION_ID, USED_TIME) VALUES (@rep, 1, @d); SET @ub = LAST_INSERT_ID();
INSERT INTO REPAIR_USED_ACCESSORY_DETAIL (USED_ID, STOCK_ID, USED_ITEM_AMOUNT, USED_ITEM_PRICE, RUSED_AMOUNT, VEHICLE_MODEL_ID) VALUES (@ub, @lot, 3, 25.00, 1, 1); SET @ud = LAST_INSERT_ID();
INSERT INTO RETURN_USED_ACCESSORY_BILL (REPAIR_ID, REPAIR_STATION_ID, RUSED_BILL_TIME) VALUES (@rep, 1, @d); SET @rb = LAST_INSERT_ID();
INSERT INTO RETURN_USED_ACCESSORY_DETAIL (RUSED_BILL_ID, USED_ITEM_ID, RUSED_AMOUNT) VALUES (@rb, @ud, 1);
INSERT INTO REPORT_REPAIR_ITEM (REPAIR_ID, REPORT_REPAIR_ITEM_NAME, REPORT_REPAIR_ITEM_HOUR_CHARGE, WORKER_MANHOUR_MONEY) VALUES (@rep, '保养', 100.00, 30.00);
INSERT INTO REPAIR_SETTLEMENT_BILL (REPAIR_ID, REPAIR_STATION_ID, USER_ID, RSB_SETTLEMENT_TIME, PAY_STYLE, RSBDI_ACCESSORY_MONEY, RSBDI_ACCESSORY2_MONEY,
  RSBDI_A_MAN_MONEY, RSBDI_MANHOUR_MONEY, RSBDI_HELP_MONEY, RSBDI_A_PREFERENCE, RSBDI_A_MAN_PREFERENCE, RSBDI_MANHOUR_PREFERENCE)
 VALUES (@rep, 1, 1, @d, 0, 0, 0, 0, 0, 0, 0, 0, 0); SET @rsb = LAST_INSERT_ID();
INSERT INTO REPAIR_SETTLEMENT_DETAIL (RSB_ID, REPAIR_ID, REPAIR_TYPE_ID, RSBDI_ACCESSORY_MONEY, RSBDI_ACCESSORY2_MONEY, RSBDI_A_MAN_MONEY,
  RSBDI_MANHOUR_MONEY, RSBDI_HELP_MONEY, RSBDI_A_PREFERENCE, RSBDI_A_MAN_PREFERENCE, RSBDI_MANHOUR_PREFERENCE)
 VALUES (@rsb, @rep, 1, 30, 5, 5, 60, 20, 5, 0, 4), (@rsb, @rep, 2, 20, 0, 0, 40, 0, 0, 0, 6);
INSERT INTO RECEIVABLES_AND_PAYABLE_BILL (REPAIR_STATION_ID, RP_TYPE, REPAIR_ID, RECEIVABLE_MONEY, RECEIVED_MONEY, OMIT_MONEY, RP_TIME) VALUES (1, '6', @rep, 165, 150, 5, @d);
INSERT INTO NOT_STOCK_ACCESSORY_RELATIONSHIP (REPAIR_ID, ACCESSORY_NAME, AMOUNT, USED_ITEM_PRICE) VALUES (@rep, '玻璃水', 1, 12.50);
INSERT INTO REPORT_REPAIR_ITEM_FALSE (REPAIR_ID, REPORT_REPAIR_ITEM_NAME, REPORT_REPAIR_ITEM_HOUR_CHARGE) VALUES (@rep, '洗车', 40.00);
INSERT INTO ACCESSORY_SELL_BILL (REPAIR_STATION_ID, SELL_DATE, SELL_MONEY) VALUES (1, @d, 40.00); SET @sb = LAST_INSERT_ID();
INSERT INTO ACCESSORY_SELL_DETAIL (SELL_ID, STOCK_ID, SELL_AMOUNT, SELL_PRICE, VEHICLE_MODEL_ID) VALUES (@sb, @lot, 2, 20.00, 1); SET @sd = LAST_INSERT_ID();
INSERT INTO SELL_RETURN_BILL (REPAIR_STATION_ID, RSELL_DATE, RSELL_MONEY) VALUES (1, @d, 20.00); SET @sr = LAST_INSERT_ID();
INSERT INTO SELL_RETURN_DETAIL (RSELL_ID, SELL_DETAIL_ID, SELL_RETURN_AMOUNT, SELL_RETURN_PRICE) VALUES (@sr, @sd, 1, 20.00);
INSERT INTO REPAIR_ACCESSORY_NB_BILL (REPAIR_STATION_ID, USED_TIME, USED_BILL_NO, CEMP_USER_ID, LOCKED) VALUES (1, @d, @p1, 1, 0); SET @nb = LAST_INSERT_ID();
INSERT INTO REPAIR_ACCESSORY_NB_DETAIL (USED_ID, STOCK_ID, USED_ITEM_AMOUNT) VALUES (@nb, @lot, 2);
INSERT INTO STOCK_COUNT_PROFIT_AND_LOSS (REPAIR_STATION_ID, PL_REPORT_TIME, PL_BILL_NO) VALUES (1, @d, @p1); SET @pl = LAST_INSERT_ID();
INSERT INTO ACCESSORY_PROFIT_AND_LOSS_DETAIL (PL_BILL_ID, STOCK_ID, PL_DETAIL_AMOUNT) VALUES (@pl, @lot, -1);";

        /// <summary>
        /// Shared by every test that writes bills. Random is not thread-safe, so each draw is taken
        /// under a lock on this instance.
        /// </summary>
        static readonly Random s_Random = new Random();

        /// <summary>Writes the day's bills on a day between the years 1000 and 1820, which no other bills use; returns it.</summary>
        static DateTime DayWithBills()
        {
            // Logs in first, so GLOBAL.s_CurrentDBA has a connection before the batch runs.
            Login();
            DateTime day;
            // Next(0, 300000) gives an offset of 0 to 299,999 days from 1000-01-01. Two calls
            // almost never land on the same day, so each test's totals hold only its own bills.
            lock (s_Random) day = new DateTime(1000, 1, 1).AddDays(s_Random.Next(0, 300000));
            var connection = GLOBAL.s_CurrentDBA.DbConnection;
            // The shared connection may still be closed if no form has used it yet. It is opened
            // here and left open for the queries that follow.
            if (connection.State != ConnectionState.Open) connection.Open();
            using (var cmd = connection.CreateCommand())
            {
                // The whole batch runs as one command. Each row's id is kept in a MySQL session
                // variable through LAST_INSERT_ID() right after its insert, so the statements must
                // stay in this order.
                cmd.CommandText = Bills;
                // The 14:30 time of day is what the single-vehicle test later expects to see
                // formatted as "14:30".
                cmd.Parameters.AddWithValue("@p0", day.AddHours(14.5));   // taken and settled at 14:30
                // The tag "T17-" plus 8 hex digits of a new Guid serves as the plate, the repair
                // number and the internal-use and stock-loss bill numbers. This keeps them unique
                // across runs.
                cmd.Parameters.AddWithValue("@p1", "T17-" + Guid.NewGuid().ToString("N").Substring(0, 8));
                cmd.ExecuteNonQuery();
            }
            return day;
        }

        /// <summary>
        /// Reads the displayed text of the form's control of that name, whatever its control type.
        /// </summary>
        static string Text(object form, string field) { return Field<Control>(form, field).Text; }

        [Fact]
        public void BusinessTotalsAreWhatTheDaysBillsSum()
        {
            // The query below covers just this day, so every total comes from the Bills batch
            // alone.
            DateTime day = DayWithBills();
            var frm = new Operation_Total();
            Field<DateEdit>(frm, "conDate_Start").EditValue = day;
            Field<DateEdit>(frm, "dateTime_end").EditValue = day;
            // Query fills every total below from the two date editors.
            Call(frm, "Query");
            // One repair order was taken and one was settled that day. These counts are shown in
            // the same money format as the other totals.
            Assert.Equal("￥1.00", Text(frm, "txt_BXTS"));
            Assert.Equal("￥1.00", Text(frm, "txt_JSTS"));
            // The settlement's two repair-type lines: 材料 30+20, 辅料 5, 管理费 5, 工时 60+40 and 施救 20
            // add up to 180.00. The bill row itself holds only zeros.
            Assert.Equal("￥180.00", Text(frm, "txt_ZWXJE"));
            // The line discounts 5 + 0 + 4 + 6.
            Assert.Equal("￥15.00", Text(frm, "txt_ZYH"));
            // 工时 on the two lines, 60 + 40.
            Assert.Equal("￥100.00", Text(frm, "txt_ZGSF"));
            // 材料 on the two lines, 30 + 20.
            Assert.Equal("￥50.00", Text(frm, "txt_ZCLF"));
            Assert.Equal("￥20.00", Text(frm, "txt_CLCB"));      // (3 - 1) x 10.00
            // The WORKER_MANHOUR_MONEY of the one reported repair item.
            Assert.Equal("￥30.00", Text(frm, "txt_GSCB"));
            Assert.Equal("￥115.00", Text(frm, "txt_MLR"));      // 165 - 20 - 30
            // RECEIVED_MONEY of the receivable row, out of 165 receivable.
            Assert.Equal("维修已收金额：￥150.00", Text(frm, "lb_WXYSJE"));
            // OMIT_MONEY of the receivable row.
            Assert.Equal("维修财务优惠额：￥5.00", Text(frm, "lb_WXCWYHE"));
            // STORING_MONEY of the day's one stock-in bill.
            Assert.Equal("￥1000.00", Text(frm, "txt_CGRKJE"));
            Assert.Equal("￥30.00", Text(frm, "txt_LYJE"));      // 按进价: 3 x 10.00, not the 25.00 charged
            // The one part returned from the repair, valued at the lot's cost of 10.00, not at the
            // 25.00 charged.
            Assert.Equal("￥10.00", Text(frm, "txt_LYTKJE"));
            Assert.Equal("￥10.00", Text(frm, "txt_XSZJE"));     // (2 - 1) x 10.00
            // The internal use of 2 at the lot's cost of 10.00.
            Assert.Equal("￥20.00", Text(frm, "txt_NBLYJE"));
            // The stock loss of -1 at cost 10.00 keeps its sign.
            Assert.Equal("￥-10.00", Text(frm, "txt_SYJE"));
        }

        [Fact]
        public void BusinessTotalsRefuseAStartAfterTheEnd()
        {
            // No bills are needed here: the query is expected to stop at the date check.
            Login();
            var frm = new Operation_Total();
            Field<DateEdit>(frm, "conDate_Start").EditValue = new DateTime(1990, 2, 1);
            Field<DateEdit>(frm, "dateTime_end").EditValue = new DateTime(1990, 1, 1);
            // Answering runs Query and returns the texts of the message boxes it raised.
            List<string> msgs = Answering(() => Call(frm, "Query"));
            Assert.Contains("起始时间不能大于结束时间！", msgs);
            // The refused query leaves the totals unfilled.
            Assert.Equal("", Text(frm, "txt_ZWXJE"));
        }

        [Fact]
        public void ServerStatisticsReadTheTotalsByParameterName()
        {
            // The server's statistics SMS (Manage_Money_Note.Query_Monery) names the parameters and reads 22 sets.
            DateTime day = DayWithBills();
            // Calls the stored procedure directly, with the same parameter names the server's
            // statistics use.
            using (var cmd = GLOBAL.s_CurrentDBA.DbConnection.CreateCommand())
            {
                cmd.CommandText = "sp_Total_Money";
                cmd.CommandType = CommandType.StoredProcedure;
                // The station id is passed as a string, not as a number.
                cmd.Parameters.AddWithValue("@REPAIR_STATION_ID", "1");
                // The whole day is given as two strings, from 00:00:00 to 23:59:59.
                cmd.Parameters.AddWithValue("@StartTime", day.ToString("yyyy-MM-dd 00:00:00"));
                cmd.Parameters.AddWithValue("@EndTime", day.ToString("yyyy-MM-dd 23:59:59"));
                var sets = new List<DataTable>();
                using (var reader = cmd.ExecuteReader())
                {
                    do
                    {
                        var t = new DataTable();
                        // Every column is typed object, so each value keeps whatever type the
                        // provider returns. Convert.ToDecimal below reads it either way.
                        for (int i = 0; i < reader.FieldCount; i++) t.Columns.Add(reader.GetName(i), typeof(object));
                        // Copies the rows of the current result set into the table one by one.
                        while (reader.Read()) { object[] row = new object[reader.FieldCount]; for (int i = 0; i < row.Length; i++) row[i] = reader[i]; t.Rows.Add(row); }
                        sets.Add(t);
                    } while (reader.NextResult());
                }
                // All 22 result sets are read, including empty ones, because NextResult moves on
                // until none are left.
                Assert.Equal(22, sets.Count);
                Assert.Equal(10m, Convert.ToDecimal(sets[5].Rows[0]["维修欠款金额"]));   // 165 - 150 - 5
                // The one part returned from the sale is valued at the lot's cost of 10.00, not at
                // the 20.00 sale price.
                Assert.Equal(10m, Convert.ToDecimal(sets[13].Rows[0]["销售退库金额"]));
            }
        }

        [Fact]
        public void SingleVehicleReportTotalsTheSettledOrders()
        {
            DateTime day = DayWithBills();
            // One_Car lists the settled repair orders of the range and totals them in its labels.
            var frm = new One_Car();
            Field<DateEdit>(frm, "conDate_Start").EditValue = day;
            Field<DateEdit>(frm, "dateTime_end").EditValue = day;
            Call(frm, "Query");
            // One vehicle: the day's single repair order.
            Assert.Equal("1辆", Text(frm, "lblSum"));
            Assert.Equal("180.00元", Text(frm, "labelX7"));   // 总费用
            Assert.Equal("165.00元", Text(frm, "labelX16"));  // 总应收
            Assert.Equal("15.00元", Text(frm, "labelX18"));   // 总优惠
            Assert.Equal("150.00元", Text(frm, "labelX9"));   // 总已收
            Assert.Equal("10.00元", Text(frm, "labelX15"));   // 总余额
            // 报修时间 and 结算时间 show the afternoon in 24 hours
            DataGridView grid = InnerGrid(Field<DevExpress.XtraGrid.GridControl>(frm, "gridControl_BX"));
            // Each column is found by its DataPropertyName, not by its position, and row 0 is the
            // only order of the day.
            foreach (string field in new[] { "REPAIR_TIME", "RSB_SETTLEMENT_TIME" })
                Assert.Equal(day.ToString("yyyy-MM-dd") + " 14:30", grid[grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == field).Index, 0].FormattedValue);

            // the two-balance report lays out the same rows with their totals
            var rpt = new GMIS_Client.Reports.KufangTongji.rptTwoBalance();
            // The report is fed the form's own BARGAIN_LISHI table, so its totals come from the
            // same rows as the grid.
            Call(rpt, "SetParameter", Field<DataTable>(frm, "BARGAIN_LISHI"));
            Assert.Equal("180.00", Field<DevExpress.XtraReports.UI.XRTableCell>(rpt, "quanbufeiyong").Text);
            // The 工时 discounts of the two settlement lines, 4 + 6.
            Assert.Equal("10.00", Field<DevExpress.XtraReports.UI.XRTableCell>(rpt, "zonggongshiyouhuifei").Text);
            var preview = new GMIS_Client.Forms.Base.BaseReport { Report = rpt };
            // Laying out the pages shows that the report binds and renders, not just that its
            // cells are set.
            preview.ShowPages();
            Assert.True(preview.PageCount > 0);
        }

        [Fact]
        public void RepairTotalsBySettlementDateFilterByPayment()
        {
            DateTime day = DayWithBills();
            // frmVehicleRepairTotal totals repair orders by the date chosen in cb_Cansu, filtered
            // by pay style.
            var frm = new frmVehicleRepairTotal();
            // The load handler is called inside Answering, so any message box it raises is
            // answered and does not block the test.
            Answering(() => Call(frm, "frmVehicleRepairTotal_Load", frm, EventArgs.Empty));
            Field<DateEdit>(frm, "de_Begin").EditValue = day;
            Field<DateEdit>(frm, "de_End").EditValue = day;
            Field<System.Windows.Forms.ComboBox>(frm, "cb_Cansu").SelectedIndex = 1;    // 结算日期
            Call(frm, "Query");
            // One order in the day's range by settlement date.
            Assert.Equal("台 次： 1", Text(frm, "lblSum"));
            // Contains is used because the label carries other text around the amount.
            Assert.Contains("165.00", Text(frm, "lb_ZongYingShou"));
            Assert.Contains("30.00", Text(frm, "lb_QiTa"));             // 辅料 5 + 管理费 5 + 施救 20
            // Still owed: 165 - 150 - 5.
            Assert.Contains("10.00", Text(frm, "lb_ZongWeiShou"));

            // 打印: the list report gives each column the grid's share of the page, so that every value shows
            GMIS_Client.Reports.rptCommonReport printed = null;
            // The chooser catches the preview form the print button opens, keeps its report and
            // cancels the preview. The report is then checked without being shown.
            Answering(() => Field<ToolStripButton>(frm, "toolStripButton3").PerformClick(),
                f => { printed = (GMIS_Client.Reports.rptCommonReport)((GMIS_Client.Forms.Base.BaseReport)f).Report; return DialogResult.Cancel; });
            // The printed table's first row, matched cell by cell with the detail band's controls.
            DataRow line = ((DataTable)printed.DataSource).Rows[0];
            var cells = printed.Bands.OfType<DevExpress.XtraReports.UI.DetailBand>().Single().Controls;
            using (var bmp = new System.Drawing.Bitmap(1, 1))
            {
                // At 300 dpi, a scale of 3 makes one drawing unit 1/100 inch. For example, a
                // string 300 pixels wide is one inch and measures 100, in the same units as the
                // cell widths.
                bmp.SetResolution(300, 300);    // as the pages are printed, in the report's 1/100 inch
                using (var g = System.Drawing.Graphics.FromImage(bmp))
                {
                    g.ScaleTransform(3f, 3f);
                    for (int i = 0; i < cells.Count; i++)
                        Assert.True(g.MeasureString((string)line[i], cells[i].Font).Width + 4 <= cells[i].Width, (string)line[i]);
                }
            }

            Field<System.Windows.Forms.ComboBox>(frm, "cb_PayStyle").SelectedIndex = 2;  // 支票: the order was paid in cash
            // Queried again with the other pay style, so the cash order falls out of the list.
            Call(frm, "Query");
            Assert.Equal("台 次： 0", Text(frm, "lblSum"));
        }

        [Fact]
        public void InternalUseTotalIsTheCostOfTheLinesTaken()
        {
            DateTime day = DayWithBills();
            // AccessoryNeiBuTatol lists internal-use bills and sums their cost.
            var frm = new AccessoryNeiBuTatol();
            Field<DateEdit>(frm, "dateTimeStart").EditValue = day;
            Field<DateEdit>(frm, "dateTimeEnd").EditValue = day;
            // QueryFromDB reads the two date editors and cb_Status.
            Call(frm, "QueryFromDB");
            // The day's one internal-use bill.
            Assert.Equal("1", Text(frm, "lblRecordCount"));
            // 2 taken from the lot at cost 10.00.
            Assert.Equal("20.00", Text(frm, "lblTotalMoney"));

            Field<System.Windows.Forms.ComboBox>(frm, "cb_Status").SelectedIndex = 1;    // 已审核: the bill is not approved
            Call(frm, "QueryFromDB");
            // The Bills batch saves the internal use with LOCKED 0, so a filter on approved bills
            // leaves nothing.
            Assert.Equal("0", Text(frm, "lblRecordCount"));
        }

        [Fact]
        public void InternalUseOpenedOnAll_ListsTheApprovedBillsToo()
        {
            Login();
            // A unique bill number lets the row be found among whatever else the list holds.
            string no = Unique("NB");
            // an approved internal use, taken today, of 1 from a lot at cost 10.00
            Scalar("INSERT INTO ACCESSORY_STOCK (REPAIR_STATION_ID, STORAGE_ID, STOCK_AMOUNT, STORED_ACCESSORY_PRICE) VALUES (1, 1, 10, 10.00)");
            // Read right after the insert, this is the new lot's STOCK_ID.
            object lot = Scalar("SELECT LAST_INSERT_ID()");
            // NOW() dates the bill today, inside the range the form shows on opening. LOCKED is 1.
            Scalar("INSERT INTO REPAIR_ACCESSORY_NB_BILL (REPAIR_STATION_ID, USED_TIME, USED_BILL_NO, CEMP_USER_ID, LOCKED) VALUES (1, NOW(), @p0, 1, 1)", no);
            // LAST_INSERT_ID() here is the internal-use bill just inserted, so the detail must
            // follow the bill with nothing in between.
            Scalar("INSERT INTO REPAIR_ACCESSORY_NB_DETAIL (USED_ID, STOCK_ID, USED_ITEM_AMOUNT) VALUES (LAST_INSERT_ID(), @p0, 1)", lot);
            using (var frm = new AccessoryNeiBuTatol())
            {
                // Show runs the form's load, which sets the status filter and fills the list
                // without a query call.
                frm.Show();
                Assert.Equal("-全部-", Text(frm, "cb_Status"));
                // The list's data source must hold the approved bill, found by its unique number.
                Assert.Contains(((DataTable)Field<BindingSource>(frm, "bdsRecipient").DataSource).Rows.Cast<DataRow>(), r => r["USED_BILL_NO"].Equals(no));
            }
        }

        [Fact]
        public void PartsAmountChartHasOneBarPerMonth()
        {
            DateTime day = DayWithBills();
            // PeiJian_Money charts part amounts per month for the chosen kind of bill.
            var frm = new PeiJian_Money();
            // The load handler fills comboBox_leibie, so the index set below is there to choose.
            Call(frm, "PeiJian_Money_Load", frm, EventArgs.Empty);
            Field<DateEdit>(frm, "dateEdit1").EditValue = day;
            // The range runs from the bill day to one month on, so it covers two calendar months
            // and makes two bars.
            Field<DateEdit>(frm, "dateEdit2").EditValue = day.AddMonths(1);
            Field<DevComponents.DotNetBar.Controls.ComboBoxEx>(frm, "comboBox_leibie").SelectedIndex = 1;   // 领用统计
            Call(frm, "Query");
            DataTable bars = (DataTable)Field<DevExpress.XtraCharts.ChartControl>(frm, "chartControl1").DataSource;
            Assert.Equal(2, bars.Rows.Count);
            // Charged at 25.00 each for the three issued, unlike the cost-based totals of
            // Operation_Total. The return of one does not lower it.
            Assert.Equal(75m, Convert.ToDecimal(bars.Rows[0]["STORED_MONEY"]));   // 3 x 25.00
            // Each bar is labelled with its year and month.
            Assert.Equal(day.ToString("yyyy年MM月"), bars.Rows[0]["YYmm"]);

            // 打印 previews the chart on a landscape A4 page (1/100 inch), zoomed into the area inside its 1 inch margins; 关闭 closes it
            System.Drawing.Bitmap page = null;
            // The chooser copies the preview image before clicking 关闭, because closing the form
            // may dispose the original. It returns None so the dialog is closed only by that
            // button.
            Answering(() => Field<ToolStripButton>(frm, "toolStripButton3").PerformClick(), f =>
            {
                page = (System.Drawing.Bitmap)f.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<PictureBox>().Single().Image.Clone();
                f.Controls.OfType<Button>().Single(b => b.Text == "关闭").PerformClick();
                return DialogResult.None;
            });
            // Landscape A4 in 1/100 inch: 11.69 by 8.27 inches.
            Assert.Equal(new System.Drawing.Size(1169, 827), page.Size);
            var chart = Field<DevExpress.XtraCharts.ChartControl>(frm, "chartControl1");
            // The chart is scaled by the smaller ratio that fits it inside 969 by 627, the page
            // less two 100-unit margins each way. For example, an 800 by 400 chart scales by
            // min(1.211, 1.5675) = 1.211 to 969 wide.
            int width = (int)(chart.Width * Math.Min(969f / chart.Width, 627f / chart.Height));
            // The rightmost column that has any pixel darker than 250 in red, that is, the last
            // drawn mark.
            int right = Enumerable.Range(0, page.Width).Last(x => Enumerable.Range(0, page.Height).Any(y => page.GetPixel(x, y).R < 250));
            // The left margin of 100 plus the scaled width, less 20 ± 2.
            Assert.InRange(right, 100 + width - 22, 100 + width - 18);     // the grid lines end 20 inside the chart's right edge
        }
        [Fact]
        public void AddedMaterialAndLabourTotalsAreWhatSettlementAdded()
        {
            DateTime day = DayWithBills();
            // Fake_Datum lists the parts and labour added at settlement for orders in the range.
            var frm = new Fake_Datum();
            frm.Show();
            frm.Location = new System.Drawing.Point(0, 0);     // on screen, where the pointer can reach its right edge
            Field<DateEdit>(frm, "conDate_Start").EditValue = day;
            Field<DateEdit>(frm, "dateTime_end").EditValue = day;
            Field<System.Windows.Forms.ComboBox>(frm, "comboBox1").SelectedIndex = 1;     // 结算日期
            Call(frm, "Query");
            // One order of the one it found.
            Assert.Equal("记录数： 1/1条", Text(frm, "lblSum"));
            // One 玻璃水 added at settlement.
            Assert.Equal("虚增材料数量：1.00", Text(frm, "labelX4"));
            Assert.Equal("虚增材料金额：12.50元", Text(frm, "labelX10"));
            Assert.Equal("虚增工时金额：40.00元", Text(frm, "labelX8"));
            // 12.50 for the part plus 40.00 for 洗车.
            Assert.Equal("总金额：52.50元", Text(frm, "labelX7"));

            // 查看结算, pinned at the grid's right edge however far it is scrolled, opens the settlement of the row's order
            var grid = InnerGrid(Field<DevExpress.XtraGrid.GridControl>(frm, "gridControl_BX"));
            // The bounds of the first data row, used for the vertical position of the click.
            var r = grid.GetRowDisplayRectangle(0, false);
            // Ten pixels in from the right edge, inside the width of a vertical scroll bar, with
            // the row's vertical middle as the height.
            var click = new MouseEventArgs(MouseButtons.Left, 1, grid.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 10, r.Y + r.Height / 2, 0);
            // The real pointer is moved to the same spot as the event, so the grid sees one
            // position either way.
            Cursor.Position = grid.PointToScreen(click.Location);
            // The mouse-down is raised on the grid directly, not through a real click.
            Call(grid, "OnMouseDown", click);
            // Exactly one settlement form has opened.
            var settlement = Assert.Single(Application.OpenForms.OfType<GMIS_Client.Forms.ixnedor.frmWxjs>());
            // The settlement shows the order of the clicked row.
            Assert.Equal(Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView_BX").GetDataRow(0)["REPAIR_ID"], Field<BaseEdit>(settlement, "lueRepairNoList").EditValue);
            // Closed here, so no later check in this process finds it still open.
            settlement.Close();

            Field<Control>(frm, "textBoxX2").Text = "喷漆";                                // 项目名称: no such labour added
            Call(frm, "Query");
            // The item-name filter leaves no added labour.
            Assert.Equal("虚增工时金额：0.00元", Text(frm, "labelX8"));
            // The same filter does not touch added materials.
            Assert.Equal("虚增材料金额：12.50元", Text(frm, "labelX10"));
            frm.Close();
        }

        /// <summary>车辆维修汇总 shown and queried by 结算日期 from one day to another (its 查询 clicked): the rows come oldest first.</summary>
        static frmVehicleRepairTotal QueriedRepairTotals(DateTime from, DateTime to)
        {
            // Opens the form, waits for its query, and hands the caller the form to close.
            var frm = new frmVehicleRepairTotal();
            // Show runs the load inside Answering, so the load's message boxes are answered.
            Answering(frm.Show);
            Field<DateEdit>(frm, "de_Begin").EditValue = from;
            Field<DateEdit>(frm, "de_End").EditValue = to;
            Field<System.Windows.Forms.ComboBox>(frm, "cb_Cansu").SelectedIndex = 1;    // 结算日期
            // Clicks 查询 with the mouse, so the query runs through the button's own handler.
            MouseClick(Field<Control>(frm, "buttonX1"));
            return frm;
        }

        [Fact]
        public void RepairTotalsQueriedAgainKeepTheSortOfTheClickedHeader()
        {
            // Two days of bills, each with one order, in no set order.
            DateTime[] days = { DayWithBills(), DayWithBills() };
            // Min to Max takes in both days whichever was drawn first.
            var frm = QueriedRepairTotals(days.Min(), days.Max());
            // two clicks on the 报修时间 header sort the rows newest first; 查询 again keeps that order
            DataGridView grid = InnerGrid(Field<DevExpress.XtraGrid.GridControl>(frm, "gridControl_BX"));
            // The first click sorts ascending, the second descending.
            for (int i = 0; i < 2; i++) ClickColumnHeader(grid, Field<object>(frm, "gridColumn75"));
            // Queries again, reloading the grid's data.
            MouseClick(Field<Control>(frm, "buttonX1"));
            var gv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView_Car");
            // The later day's order comes first after the reload, so the sort held.
            Assert.Equal(days.Max(), ((DateTime)gv.GetDataRow(0)["REPAIR_TIME"]).Date);
            frm.Close();
        }

        [Fact]
        public void RepairTotalsSortByTotalCostOnItsHeaderClick()
        {
            DateTime day = DayWithBills();
            using (var cmd = GLOBAL.s_CurrentDBA.DbConnection.CreateCommand())
            {
                // a second order that day, settled at 15:30, without the 施救费 20.00: 160.00 against 180.00
                cmd.CommandText = Bills + " UPDATE REPAIR_SETTLEMENT_DETAIL SET RSBDI_HELP_MONEY = 0 WHERE RSB_ID = @rsb;";
                // 15:30 on the same day, an hour after the first order.
                cmd.Parameters.AddWithValue("@p0", day.AddHours(15.5));
                // A second tag, so this batch's plate and bill numbers differ from the first.
                cmd.Parameters.AddWithValue("@p1", "T46-" + Guid.NewGuid().ToString("N").Substring(0, 8));
                // @rsb is the settlement bill this batch just made, so the UPDATE drops 施救 only
                // from the second order: 180 - 20 = 160.
                cmd.ExecuteNonQuery();
            }
            // Both orders were settled on this one day.
            var frm = QueriedRepairTotals(day, day);
            // a click on the 总费用 header (the form's ZONG_SUMMONEY, the list's Zong_SumMoney) sorts the cheaper order first
            DataGridView grid = InnerGrid(Field<DevExpress.XtraGrid.GridControl>(frm, "gridControl_BX"));
            // A single click sorts the column ascending.
            ClickColumnHeader(grid, Field<object>(frm, "gridColumn2"));
            var gv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView_Car");
            Assert.Equal(160m, Convert.ToDecimal(gv.GetDataRow(0)["Zong_SumMoney"]));
            Assert.Equal(180m, Convert.ToDecimal(gv.GetDataRow(1)["Zong_SumMoney"]));
            frm.Close();
        }

        [Fact]
        public void ModelGradeTakesTheCheckedGradesRateOnOpening()
        {
            Login();
            using (var cmd = GLOBAL.s_CurrentDBA.DbConnection.CreateCommand())
            {
                // The 初级 grade with value 90 is inserted only if it is missing, so running the
                // test again adds no duplicate row.
                cmd.CommandText = "INSERT INTO COMMON_INPUT_DATA (STR_TYPE, STR_NAME, STR_VALUE) SELECT '车型等级', '初级', 90 FROM DUAL " +
                    "WHERE NOT EXISTS (SELECT 1 FROM COMMON_INPUT_DATA WHERE STR_TYPE = '车型等级' AND STR_NAME = '初级')";
                cmd.ExecuteNonQuery();
            }
            var frm = new MODEL_Grade();
            // The load handler reads the grade list and checks 初级 on opening.
            Call(frm, "MODEL_Grade_Load", frm, EventArgs.Empty);   // 初级 is checked when the dialog opens
            // The value 90 becomes the rate 0.9. Comparing with (0.9).ToString() follows the
            // current culture's decimal sign.
            Assert.Equal((0.9).ToString(), frm.dj);
            Assert.Equal("初级", frm.dj1);
        }
    }
}
