/*
 * A small fixed-size dialog whose three buttons each open a different member-management form
 * modally from their Click handlers. The forms share no state; each click creates a new form
 * instance and blocks until it closes.
 */
#region Using

using System;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
#endregion

namespace GMIS_Client.Forms.HC
{
    public class frmRmemberShortCut : DevComponents.DotNetBar.Office2007Form
    {
        private DevComponents.DotNetBar.ButtonX btn_Add;

        private DevComponents.DotNetBar.ButtonX btn_Charge;
        private DevComponents.DotNetBar.ButtonX btn_Sell;

        private System.ComponentModel.IContainer components = null;

        public frmRmemberShortCut()
        {
            InitializeComponent();
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            GMIS_Client.Forms.almevio.MemberManage.REPAIR_Add fRS = new GMIS_Client.Forms.almevio.MemberManage.REPAIR_Add(1);
            // Sate is assigned before ShowDialog so the value is already in place when the form
            // loads.
            fRS.Sate = "1";
            // If the new form disposed itself during construction, ShowDialog is skipped, since
            // showing a disposed form would throw.
            if (!fRS.IsDisposed)
                fRS.ShowDialog();
        }

        private void btn_Charge_Click(object sender, EventArgs e)
        {
            GMIS_Client.Forms.almevio.MemberManage.MONEY_Add fRS = new GMIS_Client.Forms.almevio.MemberManage.MONEY_Add();
            fRS.Sate = "1";
            if (!fRS.IsDisposed)
                fRS.ShowDialog();
        }

        private void btn_Sell_Click(object sender, EventArgs e)
        {
            GMIS_Client.Forms.almevio.MemberManage.Sell_TC fSell = new GMIS_Client.Forms.almevio.MemberManage.Sell_TC();
            if (!fSell.IsDisposed)
              fSell.ShowDialog();
        }

        ///
        /// Clean up any resources being used.
        ///
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only the
            // base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        ///
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        ///

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRmemberShortCut));
            this.btn_Add = new DevComponents.DotNetBar.ButtonX();
            this.btn_Charge = new DevComponents.DotNetBar.ButtonX();
            this.btn_Sell = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // btn_Add
            // 
            this.btn_Add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Add.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Add.Image = global::GMIS_Client.Properties.Resources.会员管理3;
            this.btn_Add.Location = new System.Drawing.Point(44, 59);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(146, 79);
            this.btn_Add.TabIndex = 606;
            this.btn_Add.Text = "会员开卡";
            this.btn_Add.Click += new System.EventHandler(btn_Add_Click);
            // 
            // btn_Charge
            // 
            this.btn_Charge.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Charge.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Charge.Image = global::GMIS_Client.Properties.Resources.收款登记;
            this.btn_Charge.Location = new System.Drawing.Point(218, 59);
            this.btn_Charge.Name = "btn_Charge";
            this.btn_Charge.Size = new System.Drawing.Size(146, 79);
            this.btn_Charge.TabIndex = 606;
            this.btn_Charge.Text = "会员充值";
            this.btn_Charge.Click += new System.EventHandler(btn_Charge_Click);
            // 
            // btn_Sell
            // 
            this.btn_Sell.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Sell.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Sell.Image = global::GMIS_Client.Properties.Resources.配件销售;
            this.btn_Sell.Location = new System.Drawing.Point(395, 59);
            this.btn_Sell.Name = "btn_Sell";
            this.btn_Sell.Size = new System.Drawing.Size(146, 79);
            this.btn_Sell.TabIndex = 606;
            this.btn_Sell.Text = "套餐销售";
            this.btn_Sell.Click += new System.EventHandler(btn_Sell_Click);
            // 
            // frmRmemberShortCut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 196);
            this.Controls.Add(this.btn_Sell);
            this.Controls.Add(this.btn_Charge);
            this.Controls.Add(this.btn_Add);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRmemberShortCut";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员快捷键";
            this.ResumeLayout(false);
        }

    }
}
