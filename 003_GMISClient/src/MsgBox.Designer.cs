using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;

namespace GMIS_Client
{
    partial class MsgBox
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MsgBox));
            this.labContent = new DevComponents.DotNetBar.LabelX();
            this.panContentContainer = new System.Windows.Forms.Panel();
            this.panContent = new System.Windows.Forms.Panel();
            this.panIcon = new System.Windows.Forms.Panel();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.panButtons = new System.Windows.Forms.Panel();
            this.panContentContainer.SuspendLayout();
            this.panContent.SuspendLayout();
            this.panIcon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // labContent
            // 
            this.labContent.AutoSize = true;
            this.labContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labContent.Location = new System.Drawing.Point(0, 0);
            this.labContent.Name = "labContent";
            this.labContent.PaddingBottom = 30;
            this.labContent.PaddingTop = 15;
            this.labContent.Size = new System.Drawing.Size(141, 71);
            this.labContent.TabIndex = 1;
            this.labContent.Text = "Message <b><font color=\'red\' size=\'19\'>Content</font></b>";
            this.labContent.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labContent.WordWrap = true;
            // 
            // panContentContainer
            // 
            this.panContentContainer.AutoSize = true;
            this.panContentContainer.Controls.Add(this.panContent);
            this.panContentContainer.Controls.Add(this.panIcon);
            this.panContentContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panContentContainer.Location = new System.Drawing.Point(0, 0);
            this.panContentContainer.Name = "panContentContainer";
            this.panContentContainer.Size = new System.Drawing.Size(362, 83);
            this.panContentContainer.TabIndex = 2;
            // 
            // panContent
            // 
            this.panContent.AutoSize = true;
            this.panContent.Controls.Add(this.labContent);
            this.panContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panContent.Location = new System.Drawing.Point(87, 0);
            this.panContent.Name = "panContent";
            this.panContent.Size = new System.Drawing.Size(275, 83);
            this.panContent.TabIndex = 4;
            // 
            // panIcon
            // 
            this.panIcon.Controls.Add(this.picIcon);
            this.panIcon.Dock = System.Windows.Forms.DockStyle.Left;
            this.panIcon.Location = new System.Drawing.Point(0, 0);
            this.panIcon.Name = "panIcon";
            this.panIcon.Size = new System.Drawing.Size(87, 83);
            this.panIcon.TabIndex = 3;
            // 
            // picIcon
            // 
            this.picIcon.Image = ((System.Drawing.Image)(resources.GetObject("picIcon.Image")));
            this.picIcon.Location = new System.Drawing.Point(20, 13);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(48, 48);
            this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picIcon.TabIndex = 1;
            this.picIcon.TabStop = false;
            // 
            // panButtons
            // 
            this.panButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panButtons.Location = new System.Drawing.Point(0, 83);
            this.panButtons.Name = "panButtons";
            this.panButtons.Size = new System.Drawing.Size(362, 54);
            this.panButtons.TabIndex = 3;
            this.panButtons.Resize += new System.EventHandler(this.panButtons_Resize);
            // 
            // MsgBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(362, 137);
            this.Controls.Add(this.panContentContainer);
            this.Controls.Add(this.panButtons);
            this.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MsgBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MsgBox";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.MsgBox_Load);
            this.Shown += new System.EventHandler(this.MsgBox_Shown);
            this.panContentContainer.ResumeLayout(false);
            this.panContentContainer.PerformLayout();
            this.panContent.ResumeLayout(false);
            this.panContent.PerformLayout();
            this.panIcon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
