using System;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;

namespace GMIS_Client.Forms.Navigation
{
    partial class UserControl_member
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.bx_newMember = new DevComponents.DotNetBar.ButtonX();
            this.bx_charge = new DevComponents.DotNetBar.ButtonX();
            this.bx_memberData = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // bx_newMember
            // 
            this.bx_newMember.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_newMember.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.bx_newMember.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_newMember.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_newMember.Image = global::GMIS_Client.Properties.Resources.新增会员1;
            this.bx_newMember.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_newMember.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_newMember.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_newMember.Location = new System.Drawing.Point(86, 146);
            this.bx_newMember.Name = "bx_newMember";
            this.bx_newMember.Size = new System.Drawing.Size(110, 128);
            this.bx_newMember.TabIndex = 48;
            this.bx_newMember.Tag = "HY_HYZLGL";
            this.bx_newMember.Text = "新增会员";
            this.bx_newMember.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_newMember.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_newMember.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_txt_MouseMove);
            // 
            // bx_charge
            // 
            this.bx_charge.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_charge.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.bx_charge.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_charge.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_charge.Image = global::GMIS_Client.Properties.Resources.预存维修费1;
            this.bx_charge.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_charge.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_charge.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_charge.Location = new System.Drawing.Point(386, 146);
            this.bx_charge.Name = "bx_charge";
            this.bx_charge.Size = new System.Drawing.Size(110, 128);
            this.bx_charge.TabIndex = 47;
            this.bx_charge.Tag = "HY_YCWXF";
            this.bx_charge.Text = "预存维修费";
            this.bx_charge.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_charge.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_charge.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_txt_MouseMove);
            // 
            // bx_memberData
            // 
            this.bx_memberData.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_memberData.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.bx_memberData.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_memberData.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_memberData.Image = global::GMIS_Client.Properties.Resources.会员资料管理1;
            this.bx_memberData.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_memberData.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_memberData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_memberData.Location = new System.Drawing.Point(236, 146);
            this.bx_memberData.Name = "bx_memberData";
            this.bx_memberData.Size = new System.Drawing.Size(110, 128);
            this.bx_memberData.TabIndex = 46;
            this.bx_memberData.Tag = "HY_HYZLGL";
            this.bx_memberData.Text = "会员资料管理";
            this.bx_memberData.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_memberData.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_memberData.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_txt_MouseMove);
            // 
            // UserControl_member
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.bx_newMember);
            this.Controls.Add(this.bx_charge);
            this.Controls.Add(this.bx_memberData);
            this.Name = "UserControl_member";
            this.Size = new System.Drawing.Size(597, 451);
            this.Resize += new System.EventHandler(this.UserControl_member_Resize);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.ButtonX bx_memberData;
        private DevComponents.DotNetBar.ButtonX bx_charge;
        private DevComponents.DotNetBar.ButtonX bx_newMember;
    }
}
