/*
 * Splash form that fades in and fills its progress bar based on how much of a timeout has passed.
 * The timeout, in seconds, is read from the ThreadInform passed to SetTi. A 100 ms timer drives
 * both effects. The form closes once the ThreadInform reports 100 percent progress or the timeout
 * is exceeded, and then sets that object's UserState to 0. SetTi must run before the first tick,
 * because the tick reads ThreadInformObj.
 */
namespace GMIS_Client.Forms
{
    using GMIS_Client.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    public class frmWelcome : Office2007Form
    {
        private PanelEx panelEx1;
        private LabelX labelX3;
        private LabelX labelX2;
        private LabelX labelX1;
        public ProgressBarX pgbInitPercent;
        private Timer timerClose;
        private IContainer components = null;
        private volatile ThreadInform ThreadInformObj;
        private DateTime dtStart;
        private int iTimeOut;

        public frmWelcome()
        {
            this.InitializeComponent();
            this.labelX1.Image = Resources.软件图标RC_中_.ToBitmap();
        }

        private void frmWelcome_Load(object sender, EventArgs e)
        {
            this.dtStart = DateTime.Now;
            // At 100 ms per tick and 0.1 opacity per tick, the form goes from fully transparent to
            // opaque in about ten ticks.
            this.timerClose.Interval = 100;
            this.timerClose.Enabled = true;
        }

        private void frmWelcome_Shown(object sender, EventArgs e)
        {
            this.panelEx1.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.panelEx1 = new PanelEx();
            this.labelX3 = new LabelX();
            this.pgbInitPercent = new ProgressBarX();
            this.labelX2 = new LabelX();
            this.labelX1 = new LabelX();
            this.timerClose = new Timer(this.components);
            this.panelEx1.SuspendLayout();
            base.SuspendLayout();
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorScheme.ItemDesignTimeBorder = Color.Black;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.pgbInitPercent);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Dock = DockStyle.Top;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(0xef, 0x16);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = eBorderType.DoubleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderWidth = 5;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 4;
            this.labelX3.AutoSize = true;
            this.labelX3.Font = new Font("宋体", 18f);
            this.labelX3.Location = new Point(0x83, 0xea);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(0xc4, 0x1f);
            this.labelX3.TabIndex = 7;
            this.labelX3.Text = "版权所有.......";
            this.pgbInitPercent.Dock = DockStyle.Top;
            this.pgbInitPercent.Location = new Point(0, 0);
            this.pgbInitPercent.Name = "pgbInitPercent";
            this.pgbInitPercent.Size = new Size(0xef, 0x16);
            this.pgbInitPercent.TabIndex = 6;
            this.pgbInitPercent.Text = "连接服务器中,请稍后...";
            this.pgbInitPercent.TextVisible = true;
            this.labelX2.AutoSize = true;
            this.labelX2.Font = new Font("宋体", 18f);
            this.labelX2.Location = new Point(0x83, 0xb6);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(0xb8, 0x1f);
            this.labelX2.TabIndex = 5;
            this.labelX2.Text = "版本：10.3.0.1";
            this.labelX1.Font = new Font("宋体", 28f);
            this.labelX1.Location = new Point(0x21, 0x27);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(540, 0x53);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "示例车辆维修管理软件";
            this.timerClose.Tick += new EventHandler(this.timerClose_Tick);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0xef, 0x16);
            base.Controls.Add(this.panelEx1);
            base.FormBorderStyle = FormBorderStyle.None;
            this.MaximumSize = new Size(0xef, 0x16);
            this.MinimumSize = new Size(0xef, 0x16);
            base.Name = "frmWelcome";
            base.Opacity = 0.0;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmWelcome";
            base.TopMost = true;
            base.Shown += new EventHandler(this.frmWelcome_Shown);
            base.Load += new EventHandler(this.frmWelcome_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            base.ResumeLayout(false);
        }

        public void SetTi(ThreadInform ti)
        {
            this.ThreadInformObj = ti;
            // UserState must hold a boxed int; the tick compares it to elapsed seconds.
            this.iTimeOut = (int) this.ThreadInformObj.UserState;
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            if (base.Opacity < 1.0)
            {
                base.Opacity += 0.1;
            }
            TimeSpan span = DateTime.Now.Subtract(this.dtStart);
            // Example: a 10-second timeout with 4 seconds elapsed gives (4 / 10) * 100 = 40.
            this.pgbInitPercent.Value = (int) ((((float) span.TotalSeconds) / this.iTimeOut) * 100.0);
            if (((this.ThreadInformObj.ProgressPercentage >= 100) || (span.TotalSeconds > this.iTimeOut)) && (span.TotalSeconds > -1.0))
            {
                this.timerClose.Enabled = false;
                base.Close();
                this.ThreadInformObj.UserState = 0;
            }
        }
    }
}
