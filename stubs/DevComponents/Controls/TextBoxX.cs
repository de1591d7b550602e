// Stand-in for DevComponents DotNetBar TextBoxX: a WinForms TextBox with a grey watermark text shown while it is empty
// and unfocused, an optional focus highlight, and the Border style object the designers set.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        private readonly Label watermark = new Label { AutoSize = true, ForeColor = SystemColors.GrayText, Location = new Point(1, 1), Visible = false };
        private Color normalBack;

        public TextBoxX()
        {
            watermark.Click += (s, e) => Focus();
            Controls.Add(watermark);
        }

        public ElementStyle Border { get; } = new ElementStyle();
        public bool FocusHighlightEnabled { get; set; }

        public string WatermarkText
        {
            get => watermark.Text;
            set { watermark.Text = value; UpdateWatermark(); }
        }

        private void UpdateWatermark()
        {
            watermark.BackColor = BackColor;
            watermark.Font = Font;
            watermark.Visible = watermark.Text.Length > 0 && TextLength == 0 && !Focused;
        }

        protected override void OnTextChanged(EventArgs e) { UpdateWatermark(); base.OnTextChanged(e); }
        protected override void OnBackColorChanged(EventArgs e) { UpdateWatermark(); base.OnBackColorChanged(e); }
        // Only a text the user changed is validated, and so written back to the box's data binding.
        protected override void OnValidating(System.ComponentModel.CancelEventArgs e) { if (Modified) { Modified = false; base.OnValidating(e); } }

        protected override void OnEnter(EventArgs e)
        {
            if (FocusHighlightEnabled) { normalBack = BackColor; BackColor = Color.FromArgb(255, 255, 213); }
            base.OnEnter(e);
            UpdateWatermark();
        }

        protected override void OnLeave(EventArgs e)
        {
            if (FocusHighlightEnabled) BackColor = normalBack;
            base.OnLeave(e);
            UpdateWatermark();
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); UpdateWatermark(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); UpdateWatermark(); }
    }
}
