/*
 * Shows a dialog for choosing one of three grade levels and returns the chosen grade's rate and
 * label through dj and dj1. On load it runs the save handler once with loading set, so the
 * pre-checked radioButton3 fills both values while the form stays open. Save looks up rows for the
 * grade category through KH_select. It takes the row whose STR_NAME matches the checked button's
 * grade, divides STR_VALUE by 100 and stores the result as text, then closes. Cancel empties the
 * rate and closes.
 */
namespace GMIS_Client.Forms.almevio.Query
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class MODEL_Grade : DevComponents.DotNetBar.Office2007Form
    {
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private IContainer components = null;
        /// <summary>
        /// Rate as text: a STR_VALUE of 15 becomes 0.15 and is stored as "0.15", formatted with the
        /// current culture.
        /// </summary>
        private string DJ;
        private string DJ1;
        /// <summary>
        /// True only while MODEL_Grade_Load runs, so buttonX1_Click sets the values without closing
        /// the form.
        /// </summary>
        private bool loading;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;

        public MODEL_Grade()
        {
            this.InitializeComponent();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataTable dtStatus = GMIS_Client.Classes.BL.almevio.YW_BX.KH_select("车型等级");
                // On a null or empty table the message is shown, DJ and DJ1 keep their earlier
                // values, and the form stays open.
                if ((dtStatus == null) || (dtStatus.Rows.Count <= 0))
                {
                    MsgBox.Show("车型等级需要维护！");
                }
                else
                {
                    double ds;
                    int i;
                    if (this.radioButton1.Checked)
                    {
                        // Every row is scanned, so if two rows share a name the later one wins,
                        // and if none match DJ keeps its earlier value.
                        for (i = 0; i < dtStatus.Rows.Count; i++)
                        {
                            if (dtStatus.Rows[i]["STR_NAME"].ToString() == "高级")
                            {
                                ds = Convert.ToDouble(dtStatus.Rows[i]["STR_VALUE"]) / 100.0;
                                this.DJ = ds.ToString();
                                this.DJ1 = "高级";
                            }
                        }
                    }
                    else if (this.radioButton2.Checked)
                    {
                        for (i = 0; i < dtStatus.Rows.Count; i++)
                        {
                            if (dtStatus.Rows[i]["STR_NAME"].ToString() == "中级")
                            {
                                ds = Convert.ToDouble(dtStatus.Rows[i]["STR_VALUE"]) / 100.0;
                                this.DJ = ds.ToString();
                                this.DJ1 = "中级";
                            }
                        }
                    }
                    else if (this.radioButton3.Checked)
                    {
                        for (i = 0; i < dtStatus.Rows.Count; i++)
                        {
                            if (dtStatus.Rows[i]["STR_NAME"].ToString() == "初级")
                            {
                                ds = Convert.ToDouble(dtStatus.Rows[i]["STR_VALUE"]) / 100.0;
                                this.DJ = ds.ToString();
                                this.DJ1 = "初级";
                            }
                        }
                    }
                    if (!this.loading)
                    {
                        this.Close();
                    }
                }
            }
            catch
            {
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Only DJ is cleared, so dj1 still returns the last grade label; the designer also
            // gives this button DialogResult.Cancel.
            this.DJ = "";
            this.Close();
        }

        public string dj
        {
            get
            {
                return this.DJ;
            }
            set
            {
                this.DJ = value;
            }
        }

        public string dj1
        {
            get
            {
                return this.DJ1;
            }
            set
            {
                this.DJ1 = value;
            }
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
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.radioButton3 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            base.SuspendLayout();
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorScheme.ItemDesignTimeBorder = Color.Black;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.radioButton3);
            this.panelEx1.Controls.Add(this.radioButton2);
            this.panelEx1.Controls.Add(this.radioButton1);
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(0x16a, 0x89);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0x1b9;
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.ForeColor = SystemColors.ControlText;
            this.radioButton3.Location = new System.Drawing.Point(0x3d, 0x2b);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size(0x2f, 0x10);
            this.radioButton3.TabIndex = 0x19c;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "初级";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton2.AutoSize = true;
            this.radioButton2.ForeColor = SystemColors.ControlText;
            this.radioButton2.Location = new System.Drawing.Point(0x9f, 0x2b);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(0x2f, 0x10);
            this.radioButton2.TabIndex = 0x19b;
            this.radioButton2.Text = "中级";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton1.AutoSize = true;
            this.radioButton1.ForeColor = SystemColors.ControlText;
            this.radioButton1.Location = new System.Drawing.Point(0x103, 0x2b);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(0x2f, 0x10);
            this.radioButton1.TabIndex = 410;
            this.radioButton1.Text = "高级";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.buttonX2);
            this.panelEx2.Controls.Add(this.buttonX1);
            this.panelEx2.Dock = DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 0x65);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(0x16a, 0x24);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0x1ba;
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.DialogResult = DialogResult.Cancel;
            this.buttonX2.Image = Properties.Resources.chexiao;
            this.buttonX2.Location = new System.Drawing.Point(0xc6, 7);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(0x4b, 0x17);
            this.buttonX2.TabIndex = 9;
            this.buttonX2.Text = "取　消";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.Image = Properties.Resources.Save;
            this.buttonX1.Location = new System.Drawing.Point(90, 7);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(0x4b, 0x17);
            this.buttonX1.TabIndex = 10;
            this.buttonX1.Text = "保　存";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x16a, 0x89);
            base.Controls.Add(this.panelEx2);
            base.Controls.Add(this.panelEx1);
            base.MaximizeBox = false;
            base.MaximumSize = new Size(370, 0xab);
            base.MinimizeBox = false;
            base.MinimumSize = new Size(370, 0xab);
            base.Name = "MODEL_Grade";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "车型等级";
            base.Load += new EventHandler(this.MODEL_Grade_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void MODEL_Grade_Load(object sender, EventArgs e)
        {
            // The flag has to be set before the call and reset after it, or the form would close
            // during Load.
            this.loading = true;
            this.buttonX1_Click(sender, e);
            this.loading = false;
        }
    }
}
