/*
 * Main window of the server configuration tool, built in code from two buttons and a checkbox.
 * Each button opens a modal dialog, one for database connection settings and one for share groups
 * and repair stations, and disposes it when it closes; the dialog result is not used. The checkbox
 * writes GLOBAL.s_blIsTestDb directly rather than passing a value to the dialogs, so they and any
 * later code see its state only through that shared flag. The checkbox is never initialised from
 * the flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GMISServer_Client
{
    /// <summary>
    /// 服务器配置工具主窗口:数据库连接设置,共享分组及维修站点
    /// </summary>
    public class frmMain : DevExpress.XtraEditors.XtraForm
    {
        DevExpress.XtraEditors.SimpleButton cmdConfigDb;
        DevExpress.XtraEditors.SimpleButton cmdShareGroup;
        DevExpress.XtraEditors.CheckEdit chkTestDb;

        public frmMain()
        {
            cmdConfigDb = new DevExpress.XtraEditors.SimpleButton();
            cmdConfigDb.Text = "数据库连接设置";
            cmdConfigDb.Location = new Point(20, 20);
            cmdConfigDb.Size = new Size(200, 32);
            cmdConfigDb.Click += new EventHandler(cmdConfigDb_Click);
            cmdShareGroup = new DevExpress.XtraEditors.SimpleButton();
            cmdShareGroup.Text = "共享分组及维修站点";
            cmdShareGroup.Location = new Point(20, 62);
            cmdShareGroup.Size = new Size(200, 32);
            cmdShareGroup.Click += new EventHandler(cmdShareGroup_Click);
            chkTestDb = new DevExpress.XtraEditors.CheckEdit();
            chkTestDb.Properties.Caption = "操作测试数据库";
            chkTestDb.Location = new Point(20, 104);
            chkTestDb.Size = new Size(200, 19);
            chkTestDb.CheckedChanged += new EventHandler(chkTestDb_CheckedChanged);
            this.Controls.Add(cmdConfigDb);
            this.Controls.Add(cmdShareGroup);
            this.Controls.Add(chkTestDb);
            this.ClientSize = new Size(240, 140);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "GMIS服务器配置";
        }

        private void chkTestDb_CheckedChanged(object sender, EventArgs e)
        {
            // The flag changes only in this handler, so if the box is never toggled,
            // GLOBAL.s_blIsTestDb keeps whatever value it already had.
            GLOBAL.s_blIsTestDb = chkTestDb.Checked;
        }

        private void cmdConfigDb_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog as soon as ShowDialog returns.
            using (frmConfigDbConnection frm = new frmConfigDbConnection())
            {
                frm.ShowDialog(this);
            }
        }

        private void cmdShareGroup_Click(object sender, EventArgs e)
        {
            using (frmMultiStationGroup frm = new frmMultiStationGroup())
            {
                frm.ShowDialog(this);
            }
        }
    }
}
