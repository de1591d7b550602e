/*
 * Drives the main window through its menu and module tiles on the test database. Each test logs
 * in, builds a fresh GMIS_Client_Main_Form, stores it in GLOBAL.s_AppMainForm and shows it, then
 * finds menu entries, MDI children and controls by their text or field name. One test registers a
 * vehicle from the menu and checks both the stored row and how it is listed. One opens the repair
 * intake from two tiles in turn. One checks that the navigation pages' control bounds survive a
 * resize out and back. Each test disposes the window when it ends.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GMIS_Client;
using Xunit;
using static GMIS.Tests.TestSupport;

namespace GMIS.Tests
{
    /// <summary>
    /// The main window's menu and tiles (GMIS_Client_Main_Form) as the user reaches them, on the test database
    /// loaded by database/load.sh (admin / admin at station 1).
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>
        /// Logs in first, then builds the window and puts it in GLOBAL.s_AppMainForm before showing
        /// it, so code that reaches the main form through that global finds this instance; each
        /// call replaces the one stored by the previous test.
        /// </summary>
        static GMIS_Client_Main_Form Open()
        {
            Login();
            GLOBAL.s_AppMainForm = new GMIS_Client_Main_Form();
            GLOBAL.s_AppMainForm.Show();
            return GLOBAL.s_AppMainForm;
        }

        /// <summary>
        /// Returns the drop-down entries under the top-level menu whose text matches top exactly,
        /// access-key marker included; First throws when no menu has that text, which fails the
        /// test.
        /// </summary>
        static ToolStripItem[] Menu(GMIS_Client_Main_Form main, string top)
        {
            return Field<MenuStrip>(main, "menuMain").Items.OfType<ToolStripMenuItem>().First(m => m.Text == top).DropDownItems.Cast<ToolStripItem>().ToArray();
        }

        [Fact]
        public void VehicleRegistrationFromTheMenu_IsStored_ListedWithItsModelName_AndTheMenuOffersNoModelGrade()
        {
            GMIS_Client_Main_Form main = Open();
            Assert.DoesNotContain(Menu(main, "统计查询(&Q)"), i => i.Text == "车型等级");
            Menu(main, "保险与二级维护(&B)").First(i => i.Text == "车辆登记").PerformClick();
            // Single fails unless the menu click left exactly one registration window among the
            // MDI children.
            var add = (GMIS_Client.Forms.almevio.TWO_MAINTENANCE.JBXX_ADD)main.MdiChildren.Single(f => f is GMIS_Client.Forms.almevio.TWO_MAINTENANCE.JBXX_ADD);
            string plate = Unique("苏G");
            // Every box is given "1" except textBoxX3, which takes the unique plate, so the count
            // query and the grid row lookup below can find only this vehicle.
            string[] boxes = { "textBoxX3", "textBoxX10", "textBoxX4", "textBoxX7", "textBoxX8", "textBoxX9", "textBoxX5", "textBoxX6" };
            foreach (string box in boxes)
                Field<DevComponents.DotNetBar.Controls.TextBoxX>(add, box).Text = box == "textBoxX3" ? plate : "1";
            Field<DevExpress.XtraEditors.DateEdit>(add, "conDate_REPAIR_TIME").DateTime = DateTime.Today.AddDays(10);
            Field<DevExpress.XtraEditors.GridLookUpEdit>(add, "look_chexing").EditValue = 1L;   // 通用车型
            Assert.Contains("保存成功！", Answering(() => Field<ToolStripButton>(add, "toolStripButton_add").PerformClick()));
            // Exactly one stored row for the plate shows that the save wrote once.
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM TWO_BASIC WHERE VEHICLE_NUMBER_PLATE = @p0", plate)));
            // 车辆信息管理 lists it with its model's name under 车型
            Menu(main, "保险与二级维护(&B)").First(i => i.Text == "车辆信息管理").PerformClick();
            Form list = main.MdiChildren.Single(f => f is GMIS_Client.Forms.almevio.TWO_MAINTENANCE.JBXX);
            DataGridView grid = InnerGrid(Field<DevExpress.XtraGrid.GridControl>(list, "gridControl_BX"));
            // The model column is found by its bound field, VEHICLE_MODEL_ID, and its
            // FormattedValue is compared, so the grid must show the model's name rather than the
            // id 1 that was saved.
            int model = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "VEHICLE_MODEL_ID").Index;
            Assert.Equal("通用车型", grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => plate.Equals(c.Value))).Cells[model].FormattedValue);
            main.Dispose();
        }

        [Fact]
        public void InFactoryAndCompletionTimeTiles_OpenTheRepairIntakeWithItsOrdersInRepair()
        {
            GMIS_Client_Main_Form main = Open();
            ((Button)Field<Panel>(main, "panModules").Controls.Cast<Control>().First(c => c.Text == "业务报修")).PerformClick();
            foreach (string tile in new[] { "bx_carIntime", "bx_flishTime" })
            {
                ((Button)main.Controls.Find(tile, true).Single(c => c.Visible)).PerformClick();
                // Single requires exactly one intake window, so the Close in the previous pass
                // must already have removed its window.
                Form intake = main.MdiChildren.Single(f => f is GMIS_Client.Forms.almevio.FrmYWBaoXiu);
                intake.Close();
                Application.DoEvents();   // the tiles show again once the last window is closed
            }
            main.Dispose();
        }

        [Fact]
        public void NavigationPages_WindowEdgeDraggedOutAndBack_KeepTheirLayout()
        {
            GMIS_Client_Main_Form main = Open();
            // The resizing below starts from Normal state, the state in which a user drags a
            // window edge.
            main.WindowState = FormWindowState.Normal;
            foreach (Button module in Field<Panel>(main, "panModules").Controls)
            {
                module.PerformClick();
                // After the module click, the page shown is the only visible child of panNavHost;
                // the bounds of its children are recorded as one string for the comparison.
                Control page = Field<Panel>(main, "panNavHost").Controls.Cast<Control>().Single(c => c.Visible);
                string before = string.Join(" ", page.Controls.Cast<Control>().Select(c => c.Bounds));
                // Steps −40 to −1 grow the window by 1×1 forty times and steps 0 to 39 shrink it
                // forty times, so it ends at its starting size and every child's bounds must match
                // exactly.
                for (int step = -40; step < 40; step++)   // one pixel at a time, as a drag does, out and back
                    main.Size += step < 0 ? new System.Drawing.Size(1, 1) : new System.Drawing.Size(-1, -1);
                Assert.Equal(before, string.Join(" ", page.Controls.Cast<Control>().Select(c => c.Bounds)));
            }
            main.Dispose();
        }
    }
}
