// Stand-in for DevComponents DotNetBar ComboBoxEx: a WinForms ComboBox that draws its own items when the designers
// set an owner-draw DrawMode (items are ComboItem/ComboBoxItem objects or bound rows, shown by their display text).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class ComboBoxEx : ComboBox
    {
        // Open boxes, so that a ComboBoxItem can tell its own position in the list that holds it.
        internal static readonly List<ComboBoxEx> Open = new List<ComboBoxEx>();

        public ComboBoxEx() { Open.Add(this); }

        protected override void Dispose(bool disposing)
        {
            Open.Remove(this);
            base.Dispose(disposing);
        }

        // Mono sizes the edit box of a drop-down, a single-line text box, to its font's height (12 px here), which cuts the
        // text's lower edge ("gmis_data" read "gmis data" in 002's connection boxes); a multi-line one that doesn't wrap
        // keeps the height the combo box lays out for it.
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (typeof(ComboBox).GetField("textbox_ctrl", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(this) is TextBox box)
            {
                box.WordWrap = false;
                box.Multiline = true;
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
                using (var b = new SolidBrush(e.ForeColor))
                using (var sf = new StringFormat { LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap })
                    e.Graphics.DrawString(GetItemText(Items[e.Index]), e.Font ?? Font, b, e.Bounds, sf);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class CheckBoxX : CheckBox { }
}
