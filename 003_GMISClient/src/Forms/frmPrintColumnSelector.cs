/*
 * Lets the user narrow a list of grid columns supplied by the caller. On load, each column's
 * caption is shown checked. OK rewrites that same list in place, keeping only the checked columns
 * in their original order. Columns must be set before the form loads, because checks are matched
 * to columns by index.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace GMIS_Client.Forms
{
    /// <summary>
    /// 导出列选择: 列出 Columns 中的列 (默认全选); 确定后 Columns 只留下勾选的列, 顺序不变。
    /// </summary>
    public class frmPrintColumnSelector : Form
    {
        private CheckedListBox clbColumns;
        private Button cmdOK;
        private Button cmdCancel;

        /// <summary>要选择的列; 调用者在对话框返回 OK 后按这个列表导出。</summary>
        public List<GridColumn> Columns { get; set; }

        public frmPrintColumnSelector()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.clbColumns = new CheckedListBox();
            this.cmdOK = new Button();
            this.cmdCancel = new Button();
            Panel panButtons = new Panel();
            this.SuspendLayout();
            this.clbColumns.Dock = DockStyle.Fill;
            this.clbColumns.CheckOnClick = true;
            this.clbColumns.Name = "clbColumns";
            panButtons.Dock = DockStyle.Bottom;
            panButtons.Height = 40;
            this.cmdOK.Text = "确定";
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Location = new Point(60, 8);
            this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
            this.cmdCancel.Text = "取消";
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Location = new Point(150, 8);
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            panButtons.Controls.Add(this.cmdOK);
            panButtons.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.clbColumns);
            this.Controls.Add(panButtons);
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new Size(280, 360);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmPrintColumnSelector";
            this.Text = "选择导出的列";
            this.Load += new EventHandler(this.frmPrintColumnSelector_Load);
            this.ResumeLayout(false);
        }

        private void frmPrintColumnSelector_Load(object sender, EventArgs e)
        {
            clbColumns.Items.Clear();
            if (Columns == null) return;
            foreach (GridColumn gc in Columns)
                clbColumns.Items.Add(gc.Caption, true);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (Columns != null)
            {
                List<GridColumn> chosen = new List<GridColumn>();
                // Item i matches Columns[i] because Load added the captions in list order.
                // Bounding by both counts keeps the loop in range if the lengths differ.
                for (int i = 0; i < Columns.Count && i < clbColumns.Items.Count; i++)
                    if (clbColumns.GetItemChecked(i)) chosen.Add(Columns[i]);
                Columns.Clear();
                Columns.AddRange(chosen);
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
