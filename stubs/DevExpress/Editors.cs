// Stand-in for DevExpress.XtraEditors (DevExpress WinForms): forms, text editors with buttons and drop-downs,
// check/radio/list/label/button/panel controls. Each derives from the System.Windows.Forms control that does
// the work; the text editors are TextBoxes themselves, so they are what gets focus (ActiveControl is DateEdit).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Editors keep their value in EditValue and route their events, appearance and settings
    /// through the RepositoryItem in Properties, reapplying it whenever the item reports a change.
    /// Text set by code is converted at once, while typed text becomes a value as it changes or
    /// when the editor is left, Enter moves on, or DoValidate is called. Popup editors build their
    /// drop-down content in CreatePopupControl each time it opens (GridLookUpEdit reusing its one
    /// grid). They take its selection in AcceptPopup on Enter or a click, and dispose of that
    /// content after the drop-down closes.
    /// </summary>
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class XtraForm : Form
    {
        public XtraForm() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
    }

    // Base of the text editors: a TextBox with EditValue, a RepositoryItem as Properties and the item's events.
    public class BaseEdit : TextBox
    {
        RepositoryItem properties; object editValue; bool settingText, codeText;
        protected bool userTyped;
        // The user changed the value since code (or a data binding) last set it: only such a value is validated, and so
        // written back to the editor's binding (a row given its own value again would turn Modified).
        bool modified;

        public BaseEdit() { SetProperties(CreateProperties()); }
        protected virtual RepositoryItem CreateProperties() => new RepositoryItemTextEdit();
        public RepositoryItem Properties => properties;

        internal void SetProperties(RepositoryItem item)
        {
            if (properties != null) { properties.PropertiesChanged -= OnPropertiesChanged; properties.DisplayChanged -= OnDisplayChanged; }
            properties = item;
            item.PropertiesChanged += OnPropertiesChanged;
            item.DisplayChanged += OnDisplayChanged;
            ApplyProperties();
        }
        void OnPropertiesChanged(object sender, EventArgs e) => ApplyProperties();
        void OnDisplayChanged(object sender, EventArgs e) { if (!userTyped) UpdateText(); }
        protected override void Dispose(bool disposing)
        {
            if (disposing && properties != null) { properties.PropertiesChanged -= OnPropertiesChanged; properties.DisplayChanged -= OnDisplayChanged; }
            base.Dispose(disposing);
        }

        protected virtual bool TextLocked => false;
        protected virtual void ApplyProperties()
        {
            properties.Appearance.ApplyTo(this);
            base.ReadOnly = properties.ReadOnly || TextLocked;
            if (TextLocked && !properties.ReadOnly) BackColor = properties.Appearance.BackColor.IsEmpty ? SystemColors.Window : properties.Appearance.BackColor;
            if (properties is RepositoryItemTextEdit t)
            {
                PasswordChar = t.PasswordChar; CharacterCasing = t.CharacterCasing; MaxLength = t.MaxLength > 0 ? t.MaxLength : 32767;
            }
            UpdateText();
        }

        public bool EnterMoveNextControl { get; set; }
        public bool IsEditorActive => ContainsFocus;

        public object EditValue { get => editValue; set { SetEditValue(ConvertValue(value), true); modified = false; } }
        protected virtual object ConvertValue(object value) => value;

        internal static bool SameValue(object a, object b) => (a == null || a is DBNull) ? (b == null || b is DBNull) && (a == null) == (b == null) : a.Equals(b);

        // Sets the value, raising EditValueChanging (cancellable, may change NewValue) and EditValueChanged.
        protected bool SetEditValue(object value, bool updateText)
        {
            if (SameValue(value, editValue)) { if (updateText) UpdateText(); return true; }
            var e = new ChangingEventArgs(editValue, value);
            properties.RaiseEditValueChanging(this, e);
            if (e.Cancel) { UpdateText(); return false; }
            editValue = e.NewValue;
            if (updateText || !Equals(e.NewValue, value)) UpdateText();
            properties.RaiseEditValueChanged(this);
            OnEditValueChanged();
            modified = true;
            return true;
        }
        protected virtual void OnEditValueChanged() { }

        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }
        public event ChangingEventHandler EditValueChanging { add => properties.EditValueChanging += value; remove => properties.EditValueChanging -= value; }

        protected virtual string DisplayText => properties.GetDisplayText(editValue);
        protected void UpdateText()
        {
            settingText = true;
            try { base.Text = DisplayText; } finally { settingText = false; }
            userTyped = false;
        }

        // Text set by code is parsed at once; text typed by the user follows OnUserText and is committed on leave.
        public override string Text
        {
            get => base.Text;
            set { settingText = true; try { base.Text = value; } finally { settingText = false; } userTyped = codeText = true; try { CommitText(); } finally { codeText = false; } modified = false; }
        }
        // A numeric mask ending in % ("00.00%") reads the text the user typed as a percentage; text set by code is the number itself.
        protected bool TypedPercent => !codeText && properties is RepositoryItemTextEdit t && t.Mask.EditMask?.EndsWith("%") == true;
        protected override void OnTextChanged(EventArgs e)
        {
            if (!settingText) { userTyped = true; OnUserText(); }
            base.OnTextChanged(e);
        }
        protected virtual void OnUserText() => SetEditValue(base.Text, false);
        protected virtual void CommitText() { if (userTyped) { userTyped = false; SetEditValue(base.Text, false); } }

        /// <summary>
        /// Commits typed text but returns true whatever the text was, even when it could not be
        /// read as a value. DevExpress's DoValidate returns false when the editor's value fails
        /// validation.
        /// </summary>
        public bool DoValidate() { CommitText(); return true; }
        // A key typed by the grid into the editor it opens (the cell's first key) goes through the editor's own key handling.
        internal void TypeKey(char c)
        {
            var e = new KeyPressEventArgs(c);
            OnKeyPress(e);
            if (!e.Handled) { SelectAll(); SelectedText = c.ToString(); }
        }
        protected override void OnValidating(CancelEventArgs e) { CommitText(); if (modified) { modified = false; base.OnValidating(e); } }
        protected override void OnLeave(EventArgs e) { CommitText(); base.OnLeave(e); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); properties.RaiseEnter(this); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(this); }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter && EnterMoveNextControl && !Multiline)
            {
                CommitText();
                FindForm()?.SelectNextControl(this, true, true, true, true);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    public class TextEdit : BaseEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; AcceptsReturn = true; ScrollBars = ScrollBars.Vertical; WordWrap = true; }
        protected override RepositoryItem CreateProperties() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    // A text box with its editor buttons as child buttons at the right (or left) edge.
    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }

        protected override bool TextLocked => Properties.TextEditStyle != TextEditStyles.Standard;
        protected virtual System.Collections.Generic.IEnumerable<EditorButton> ShownButtons => Properties.Buttons;
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            foreach (Control c in Controls.OfType<Button>().ToArray()) { Controls.Remove(c); c.Dispose(); }
            // With its text editor hidden the editor is its buttons: the first takes the room the others leave.
            bool fill = Properties.TextEditStyle == TextEditStyles.HideTextEditor;
            foreach (EditorButton b in ShownButtons.Where(x => x.Visible))
            {
                var btn = new EditorButtonControl
                {
                    Dock = fill ? DockStyle.Fill : b.IsLeft ? DockStyle.Left : DockStyle.Right, Width = b.Width > 0 ? b.Width : 18, TabStop = false, Cursor = Cursors.Default,
                    FlatStyle = FlatStyle.Popup, Enabled = b.Enabled, Image = b.Image, Tag = b, Padding = Padding.Empty,
                    Text = b.Kind != ButtonPredefines.Glyph ? "" : b.Caption ?? "", Kind = b.Kind, TextImageRelation = TextImageRelation.ImageBeforeText,
                };
                // A glyph button shows its caption, after its image when it has one.
                if (btn.Text.Length > 1) btn.Width = Math.Max(btn.Width, TextRenderer.MeasureText(btn.Text, Font).Width + 6 + (b.Image?.Width ?? 0));
                // A read-only editor keeps its buttons working (a read-only path box with a browse button).
                btn.Click += (s, e) => { if (Enabled) OnEditorButtonClick((EditorButton)((Control)s).Tag); };
                Controls.Add(btn);
                fill = false;
            }
        }

        // Draws the predefined glyph (arrow, cross, plus, dots) of an editor button.
        class EditorButtonControl : Button
        {
            public ButtonPredefines Kind;
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                if (Image != null || Text != "") return;
                int cx = Width / 2, cy = Height / 2;
                using (var pen = new Pen(Enabled ? ForeColor : SystemColors.GrayText, 1.6f))
                    switch (Kind)
                    {
                        case ButtonPredefines.Combo: case ButtonPredefines.Down:
                            e.Graphics.FillPolygon(Enabled ? Brushes.Black : Brushes.Gray, new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) }); break;
                        case ButtonPredefines.Delete: case ButtonPredefines.Close:
                            e.Graphics.DrawLine(pen, cx - 3, cy - 3, cx + 3, cy + 3); e.Graphics.DrawLine(pen, cx + 3, cy - 3, cx - 3, cy + 3); break;
                        case ButtonPredefines.Plus:
                            e.Graphics.DrawLine(pen, cx - 4, cy, cx + 4, cy); e.Graphics.DrawLine(pen, cx, cy - 4, cx, cy + 4); break;
                        case ButtonPredefines.Minus: e.Graphics.DrawLine(pen, cx - 4, cy, cx + 4, cy); break;
                        default: for (int i = -1; i <= 1; i++) e.Graphics.FillRectangle(Brushes.Black, cx + i * 4 - 1, cy + 2, 2, 2); break;
                    }
            }
        }

        protected virtual void OnEditorButtonClick(EditorButton button) => Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
        internal void PerformButtonClick(int index) => OnEditorButtonClick(Properties.Buttons[index]);
    }

    // A button edit with a drop-down shown in a ToolStripDropDown under the text box. The editor keeps the
    // keyboard while the drop-down is open (Enter, Escape and the arrows work the list, typed text stays in the
    // editor); a press outside both closes it. One drop-down serves the editor for its life and goes with it.
    public class PopupBaseEdit : ButtonEdit, IPopupControl
    {
        PopupDropDown dropDown; ToolStripControlHost host; Control popupControl; bool closingByCode, handleGoing, accepting;
        protected override RepositoryItem CreateProperties() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        public event EventHandler Popup { add => Properties.Popup += value; remove => Properties.Popup -= value; }
        public event ClosedEventHandler Closed { add => Properties.Closed += value; remove => Properties.Closed -= value; }
        public event CancelEventHandler QueryCloseUp { add => Properties.QueryCloseUp += value; remove => Properties.QueryCloseUp -= value; }
        public event CancelEventHandler QueryPopUp { add => Properties.QueryPopUp += value; remove => Properties.QueryPopUp -= value; }

        public Control PopupWindow => popupControl;
        public bool IsPopupOpen => dropDown != null && !dropDown.IsDisposed && dropDown.Visible;
        protected virtual Control CreatePopupControl() => null;
        protected virtual void AcceptPopup() { }
        protected virtual void MovePopupSelection(int delta) { }

        // A popup editor given no buttons shows the drop-down button.
        protected override System.Collections.Generic.IEnumerable<EditorButton> ShownButtons =>
            Properties.Buttons.Count == 0 ? new[] { new EditorButton(ButtonPredefines.Combo) } : base.ShownButtons;

        public void ShowPopup()
        {
            if (IsPopupOpen || !Enabled || Properties.ReadOnly || IsDisposed) return;
            var q = new CancelEventArgs();
            Properties.RaiseQueryPopUp(this, q);
            if (q.Cancel) return;
            popupControl = CreatePopupControl();
            if (popupControl == null) return;
            popupControl.BindingContext = new BindingContext();   // the drop-down has no form to inherit one from
            Size min = Properties.PopupFormMinSize;
            popupControl.Size = new Size(Math.Max(popupControl.Width, Math.Max(Width, min.Width)), Math.Max(popupControl.Height, min.Height));
            Properties.RaisePopup(this);
            if (dropDown == null) dropDown = new PopupDropDown(this) { AutoClose = true, Padding = Padding.Empty };
            // The control keeps the font it was sized with: the drop-down's own (a larger menu font) overflowed the calendar.
            host = new ToolStripControlHost(popupControl) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty, Size = popupControl.Size, Font = popupControl.Font };
            dropDown.Items.Add(host);
            dropDown.Show(this, new Point(0, Height));
            dropDown.ReleaseKeyboard();
            Application.AddMessageFilter(dropDown);
            OnPopupShown();
        }
        protected virtual void OnPopupShown() { }

        void OnDropDownClosing(ToolStripDropDownClosingEventArgs e)
        {
            if (closingByCode) return;
            var c = new CancelEventArgs();
            Properties.RaiseQueryCloseUp(this, c);
            if (c.Cancel) e.Cancel = true;
        }
        void OnDropDownClosed(PopupDropDown dd)
        {
            Application.RemoveMessageFilter(dd);
            dd.ReleaseKeyboard();
            ToolStripControlHost h = host; Control pc = popupControl;
            host = null;
            // The list goes once the click or key that closed it has been handled.
            if (IsHandleCreated && !IsDisposed && !Disposing && !handleGoing) BeginInvoke(() => ReleaseHost(h, pc)); else ReleaseHost(h, pc);
            // Every close is reported with PopupCloseMode.Normal in this stub, including one by
            // Escape or by a press outside. DevExpress reports a cancelling close with
            // PopupCloseMode.Cancel instead.
            Properties.RaiseClosed(this, new ClosedEventArgs(PopupCloseMode.Normal));
        }
        void ReleaseHost(ToolStripControlHost h, Control pc)
        {
            if (h == null || h.IsDisposed) return;
            if (dropDown != null && !dropDown.IsDisposed) dropDown.Items.Remove(h);
            if (popupControl == pc) popupControl = null;
            ReleasePopupControl(pc);
            h.Dispose();
        }
        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (dropDown != null)
            {
                PopupDropDown dd = dropDown;
                handleGoing = true;
                closingByCode = true;
                try { if (dd.Visible) dd.Close(); } finally { closingByCode = false; handleGoing = false; }
                ReleaseHost(host, popupControl);
                dropDown = null;
                dd.Dispose();
            }
            base.OnHandleDestroyed(e);
        }

        // Mono's ToolStripDropDown takes the application's keyboard capture while shown: every key went to it (not
        // to this editor), and a capture left on a closed, disposed drop-down made the next key or click throw
        // ObjectDisposedException. ToolStrip.OnItemClicked gives the capture up; the editor then gets the keys,
        // and this filter does the closing on an outside press that the capture did.
        sealed class PopupDropDown : ToolStripDropDown, IMessageFilter
        {
            static readonly bool onMono = Type.GetType("Mono.Runtime") != null;
            readonly PopupBaseEdit owner;
            public PopupDropDown(PopupBaseEdit owner)
            {
                this.owner = owner;
                Closing += (s, e) => owner.OnDropDownClosing(e);
                Closed += (s, e) => owner.OnDropDownClosed(this);
            }
            internal void ReleaseKeyboard() { if (onMono && !IsDisposed) OnItemClicked(new ToolStripItemClickedEventArgs(Items.Count > 0 ? Items[0] : null)); }

            public bool PreFilterMessage(ref Message m)
            {
                switch (m.Msg)
                {
                    case 0x201: case 0x204: case 0x207: case 0xA1: case 0xA4: case 0xA7: break;   // button down, client or frame
                    default: return false;
                }
                if (IsDisposed || !Visible || new Rectangle(PointToScreen(Point.Empty), Size).Contains(MousePosition)) return false;
                for (Control c = Control.FromHandle(m.HWnd); c != null; c = c.Parent) if (c == this || c == owner) return false;
                owner.ClosePopup(false, false);
                return false;
            }
        }
        protected virtual void ReleasePopupControl(Control popup) { if (popup != null && !popup.IsDisposed) popup.Dispose(); }

        public void ClosePopup() => ClosePopup(true);
        // A handler of the accepted value may close the list itself (and open a dialog): the value is taken and raised once.
        internal void ClosePopup(bool accept, bool refocus = true)
        {
            if (!IsPopupOpen || accepting) return;
            if (accept) { accepting = true; try { AcceptPopup(); } finally { accepting = false; } if (!IsPopupOpen) return; }
            var q = new CancelEventArgs();
            Properties.RaiseQueryCloseUp(this, q);
            if (q.Cancel) return;
            closingByCode = true;
            try { dropDown.Close(); } finally { closingByCode = false; }
            if (refocus && CanFocus) Focus();
        }

        protected override void OnEditorButtonClick(EditorButton button)
        {
            if (button.Kind != ButtonPredefines.Combo && button.Kind != ButtonPredefines.Down) { base.OnEditorButtonClick(button); return; }
            if (IsPopupOpen) ClosePopup(false); else { Focus(); ShowPopup(); }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left && TextLocked && Properties.ShowDropDown == ShowDropDown.SingleClick && !IsPopupOpen) ShowPopup();
        }
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (Properties.ShowDropDown != ShowDropDown.Never && !IsPopupOpen) ShowPopup();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (IsPopupOpen)
            {
                switch (keyData)
                {
                    case Keys.Enter: ClosePopup(true); return true;
                    case Keys.Escape: ClosePopup(false); return true;
                    case Keys.Down: MovePopupSelection(1); return true;
                    case Keys.Up: MovePopupSelection(-1); return true;
                }
            }
            else if (keyData == Keys.F4 || keyData == (Keys.Alt | Keys.Down)) { ShowPopup(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        protected override void OnLeave(EventArgs e)
        {
            if (IsPopupOpen && !dropDown.ContainsFocus) ClosePopup(false);
            base.OnLeave(e);
        }
    }

    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }

        protected override object ConvertValue(object value)
        {
            if (value is string s) return s.Trim() == "" ? null : TryParse(s, out DateTime d) ? d : null;
            return value;
        }
        bool TryParse(string s, out DateTime d) =>
            DateTime.TryParseExact(s.Trim(), Properties.DateFormat, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) || DateTime.TryParse(s.Trim(), out d);

        protected override void OnUserText()
        {
            if (base.Text.Trim() == "") SetEditValue(null, false);
            else if (TryParse(base.Text, out DateTime d)) SetEditValue(d, false);
        }
        protected override void CommitText()
        {
            if (!userTyped) return;
            userTyped = false;
            string t = base.Text.Trim();
            if (t == "") SetEditValue(null, true);
            else if (TryParse(t, out DateTime d)) SetEditValue(d, true);
            else UpdateText();
        }

        protected override Control CreatePopupControl()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1, ShowToday = Properties.ShowToday };
            if (EditValue is DateTime d && d >= cal.MinDate && d <= cal.MaxDate) cal.SetDate(d);
            cal.DateSelected += (s, e) => ClosePopup(true);
            cal.Size = cal.PreferredSize;
            return cal;
        }
        protected override void AcceptPopup()
        {
            if (PopupWindow is MonthCalendar cal) SetEditValue(cal.SelectionStart.Date, true);
        }
        protected override void MovePopupSelection(int delta)
        {
            if (PopupWindow is MonthCalendar cal) cal.SetDate(cal.SelectionStart.AddDays(delta * 7));
        }
    }

    public class TimeEdit : ButtonEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemTimeEdit();
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        public DateTime Time { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }

        protected override void OnUserText() { }
        protected override void CommitText()
        {
            if (!userTyped) return;
            userTyped = false;
            string t = base.Text.Trim();
            DateTime day = EditValue is DateTime d ? d.Date : DateTime.Today;
            if (t == "") SetEditValue(null, true);
            else if (TimeSpan.TryParse(t, out TimeSpan ts)) SetEditValue(day + ts, true);
            else if (DateTime.TryParse(t, out DateTime dt)) SetEditValue(dt, true);
            else UpdateText();
        }
    }

    // Decimal value handling shared by SpinEdit and CalcEdit.
    internal static class Numeric
    {
        public static object Convert(object value)
        {
            if (value == null || value is DBNull || value is decimal) return value;
            if (value is string s) return s.Trim() == "" ? null : decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal d) ? d : null;
            try { return System.Convert.ToDecimal(value); } catch (Exception) { return null; }
        }
        public static bool TryParse(string s, out decimal d) => decimal.TryParse(s.Trim().Replace("￥", "").Replace("¥", ""), NumberStyles.Any, CultureInfo.CurrentCulture, out d);
        // What typed text stands for: false when it is no number, else null for a blank box or the number (for a percentage
        // a hundredth of it, with or without its % sign).
        public static bool Read(string s, bool percent, out object value)
        {
            value = null;
            if (s.Trim() == "") return true;
            if (!TryParse(percent ? s.Trim().TrimEnd('%') : s, out decimal d)) return false;
            value = percent ? d / 100 : d;
            return true;
        }
        // A key the editors' numeric mask takes: a digit, a sign, the decimal separator or a control key (Backspace, Ctrl+V...).
        public static bool Takes(char c) => char.IsControl(c) || (c >= '0' && c <= '9') || c == '+' || c == '-' || c.ToString() == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
    }

    public class SpinEdit : ButtonEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        public decimal Value { get => EditValue is decimal d ? d : 0m; set => EditValue = value; }

        protected override object ConvertValue(object value) => Numeric.Convert(value);
        protected override void OnUserText() { if (Numeric.Read(base.Text, TypedPercent, out object v)) SetEditValue(v, false); }
        protected override void OnKeyPress(KeyPressEventArgs e) { e.Handled = !Numeric.Takes(e.KeyChar); base.OnKeyPress(e); }
        protected override void CommitText()
        {
            if (!userTyped) return;
            userTyped = false;
            if (Numeric.Read(base.Text, TypedPercent, out object v)) SetEditValue(v is decimal d ? Properties.Clamp(d) : v, true);
            else UpdateText();
        }
        void Spin(int dir) { if (!ReadOnly && Enabled) Value = Properties.Clamp(Value + dir * Properties.Increment); }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Up || keyData == Keys.Down) { CommitText(); Spin(keyData == Keys.Up ? 1 : -1); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); if (Focused) Spin(Math.Sign(e.Delta)); }
    }

    /// <summary>
    /// No calculator drops down in this stub: CreatePopupControl is not overridden, so ShowPopup
    /// stops at its null control and the Combo button does nothing visible. DevExpress's CalcEdit
    /// opens a calculator there.
    /// </summary>
    public class CalcEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemCalcEdit();
        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;
        public decimal Value { get => EditValue is decimal d ? d : 0m; set => EditValue = value; }

        protected override object ConvertValue(object value) => Numeric.Convert(value);
        protected override void OnUserText() { if (Numeric.Read(base.Text, TypedPercent, out object v)) SetEditValue(v, false); }
        protected override void OnKeyPress(KeyPressEventArgs e) { e.Handled = !Numeric.Takes(e.KeyChar); base.OnKeyPress(e); }
        protected override void CommitText()
        {
            if (!userTyped) return;
            userTyped = false;
            if (Numeric.Read(base.Text, TypedPercent, out object v)) SetEditValue(v, true);
            else UpdateText();
        }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        int lastIndex = -1;
        protected override RepositoryItem CreateProperties() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get
            {
                object v = EditValue;
                for (int i = 0; i < Properties.Items.Count; i++)
                    if (BaseEdit.SameValue(Properties.Items[i], v) || (v != null && Convert.ToString(Properties.Items[i]) == Convert.ToString(v))) return i;
                return -1;
            }
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }
        protected override void OnEditValueChanged()
        {
            int i = SelectedIndex;
            if (i != lastIndex) { lastIndex = i; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
        }

        protected override Control CreatePopupControl()
        {
            var list = new ListBox { IntegralHeight = false, BorderStyle = BorderStyle.FixedSingle, Font = Font };
            foreach (object o in Properties.Items) list.Items.Add(o);
            list.Height = Math.Max(1, Math.Min(Properties.Items.Count, Properties.DropDownRows)) * list.ItemHeight + 4;
            list.SelectedIndex = SelectedIndex;
            list.MouseClick += (s, e) => { if (list.IndexFromPoint(e.Location) >= 0) ClosePopup(true); };
            return list;
        }
        protected override void AcceptPopup()
        {
            if (PopupWindow is ListBox list && list.SelectedIndex >= 0) SelectedIndex = list.SelectedIndex;
        }
        protected override void MovePopupSelection(int delta)
        {
            if (PopupWindow is ListBox list && list.Items.Count > 0) list.SelectedIndex = Math.Max(0, Math.Min(list.Items.Count - 1, list.SelectedIndex + delta));
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!IsPopupOpen && (keyData == Keys.Up || keyData == Keys.Down) && Properties.Items.Count > 0 && !Properties.ReadOnly)
            {
                SelectedIndex = Math.Max(0, Math.Min(Properties.Items.Count - 1, SelectedIndex + (keyData == Keys.Down ? 1 : -1)));
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    // The old DevExpress combo box name; the code tests for it.
    public class ComboBox : ComboBoxEdit { }

    // Lookups: EditValue is the ValueMember of the chosen row of Properties.DataSource, the text its DisplayMember.
    public class LookUpEditBase : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemLookUpEditBase();
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
        public event ProcessNewValueEventHandler ProcessNewValue { add => Properties.ProcessNewValue += value; remove => Properties.ProcessNewValue -= value; }

        public string AutoSearchText => userTyped ? base.Text : "";

        public int ItemIndex
        {
            get => Properties.IndexOfValue(EditValue);
            set { IList rows = Properties.Rows; EditValue = rows != null && value >= 0 && value < rows.Count ? Properties.ValueOf(rows[value]) : null; }
        }

        public object GetColumnValue(string fieldName)
        {
            int i = ItemIndex;
            return i >= 0 ? LookUpData.GetField(Properties.Rows[i], fieldName) : null;
        }

        protected override void OnUserText()
        {
            if (Properties.ImmediatePopup && !IsPopupOpen && Focused) ShowPopup();
        }

        // Typed text: an exact display match, else the first row it starts (AutoComplete), else ProcessNewValue.
        protected override void CommitText()
        {
            if (!userTyped) return;
            userTyped = false;
            string t = base.Text.Trim();
            if (t == "") { SetEditValue(null, true); return; }
            int i = FindText(t);
            if (i < 0)
            {
                var e = new ProcessNewValueEventArgs(t);
                Properties.RaiseProcessNewValue(this, e);
                if (e.Handled) i = Properties.IndexOfText(Convert.ToString(e.DisplayValue));
            }
            if (i >= 0) SetEditValue(Properties.ValueOf(Properties.Rows[i]), true); else UpdateText();
        }
        protected int FindText(string t)
        {
            int i = Properties.IndexOfText(t);
            IList rows = Properties.Rows;
            if (i < 0 && Properties.AutoComplete && rows != null)
                for (int r = 0; r < rows.Count && i < 0; r++) if (Properties.TextOf(rows[r]).StartsWith(t, StringComparison.CurrentCultureIgnoreCase)) i = r;
            return i;
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;

        protected override Control CreatePopupControl()
        {
            var p = Properties;
            IList rows = p.Rows;
            var g = new DataGridView
            {
                ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoGenerateColumns = false, ColumnHeadersVisible = p.ShowHeader,
                BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.FixedSingle, Font = Font, StandardTab = true,
            };
            var cols = p.Columns.Where(c => c.Visible).ToList();
            if (cols.Count == 0) cols.Add(new LookUpColumnInfo(p.DisplayMember == "" ? p.ValueMember : p.DisplayMember, "", 0));
            int width = 2;
            foreach (LookUpColumnInfo c in cols)
            {
                // The widths share the drop-down's width among the columns; a column is at least as wide as its widest
                // text, so whole values show (the rescue forms' bill numbers in their 20-wide columns).
                int text = rows == null ? 0 : rows.Cast<object>().Select(r => TextRenderer.MeasureText(Convert.ToString(LookUpData.GetField(r, c.FieldName)), Font).Width + 8).DefaultIfEmpty(0).Max();
                var col = new DataGridViewTextBoxColumn { DataPropertyName = c.FieldName, HeaderText = c.Caption, Width = Math.Max(c.Width > 0 ? c.Width : 100, text), SortMode = DataGridViewColumnSortMode.NotSortable, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill };
                col.FillWeight = col.Width;
                if (c.Format.FormatType != FormatType.None) col.DefaultCellStyle.Format = c.Format.FormatString;
                if (c.Alignment == HorzAlignment.Far) col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                else if (c.Alignment == HorzAlignment.Center) col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                width += col.Width;
                g.Columns.Add(col);
            }
            g.DataSource = rows is BindingSource bs ? bs.List : rows;
            g.Size = new Size(Math.Max(width + 18, p.PopupWidth), Math.Min(Math.Max(rows?.Count ?? 0, 1), Math.Max(p.DropDownRows, 10)) * 22 + (p.ShowHeader ? 24 : 2) + 2);
            g.DataBindingComplete += (s, e) => SelectRow(g, userTyped ? FindText(base.Text.Trim()) : ItemIndex);
            g.CellClick += (s, e) => { if (e.RowIndex >= 0) { SelectRow(g, e.RowIndex); ClosePopup(true); } };
            return g;
        }
        static void SelectRow(DataGridView g, int index)
        {
            g.ClearSelection();
            if (index >= 0 && index < g.Rows.Count) { g.CurrentCell = g.Rows[index].Cells[0]; g.Rows[index].Selected = true; }
        }
        protected override void OnUserText()
        {
            base.OnUserText();
            if (IsPopupOpen && PopupWindow is DataGridView g) SelectRow(g, FindText(base.Text.Trim()));
        }
        // The shown grid selects its first row by itself; the row of the value (or none) is selected again.
        protected override void OnPopupShown() { if (PopupWindow is DataGridView g) SelectRow(g, userTyped ? FindText(base.Text.Trim()) : ItemIndex); }
        protected override void AcceptPopup()
        {
            if (PopupWindow is DataGridView g && g.SelectedRows.Count > 0)
            {
                IList rows = Properties.Rows;
                int i = g.SelectedRows[0].Index;
                if (rows != null && i < rows.Count) SetEditValue(Properties.ValueOf(rows[i]), true);
            }
        }
        protected override void MovePopupSelection(int delta)
        {
            if (PopupWindow is DataGridView g && g.Rows.Count > 0)
                SelectRow(g, Math.Max(0, Math.Min(g.Rows.Count - 1, (g.SelectedRows.Count > 0 ? g.SelectedRows[0].Index : -1) + delta)));
        }
    }

    // The drop-down is a grid (the stand-in GridControl) showing Properties.View over Properties.DataSource.
    public class GridLookUpEdit : LookUpEditBase
    {
        GridControl grid;
        protected override RepositoryItem CreateProperties() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;

        protected override Control CreatePopupControl()
        {
            GridView view = Properties.View;
            if (grid == null)
            {
                grid = new GridControl { Dock = DockStyle.Fill };
                grid.MainView = view;
                view.DoubleClick += (s, e) => { if (IsPopupOpen) ClosePopup(true); };
                foreach (DataGridView dgv in Descendants(grid).OfType<DataGridView>())
                    dgv.CellClick += (s, e) => { if (e.RowIndex >= 0 && IsPopupOpen) ClosePopup(true); };
            }
            else if (grid.MainView != view) grid.MainView = view;
            var form = new PopupGridLookUpEditForm { Size = new Size(Math.Max(Width, Properties.PopupFormMinSize.Width > 0 ? Properties.PopupFormMinSize.Width : 400), 250) };
            form.Controls.Add(grid);
            return form;
        }
        // Bound once the grid sits in the shown drop-down, so its rows are created.
        protected override void OnPopupShown()
        {
            grid.DataSource = null;
            grid.DataSource = Properties.DataSource;
            int i = userTyped ? FindText(base.Text.Trim()) : ItemIndex;
            if (i >= 0) Properties.View.FocusedRowHandle = i;
        }
        static System.Collections.Generic.IEnumerable<Control> Descendants(Control c)
        {
            foreach (Control ch in c.Controls) { yield return ch; foreach (Control d in Descendants(ch)) yield return d; }
        }
        protected override void OnUserText()
        {
            // Typing raises EditValueChanging with the text (the multi-column search listens to it); the value is kept.
            Properties.RaiseEditValueChanging(this, new ChangingEventArgs(EditValue, base.Text));
            base.OnUserText();
        }
        // The ProcessNewValue handlers add the typed value to the view's table: the view is connected to the list
        // first, and let go again while the drop-down is closed.
        protected override void CommitText()
        {
            bool join = userTyped && Properties.View.DataSource != Properties.DataSource;
            if (join) Properties.View.Bind(Properties.DataSource, "");
            base.CommitText();
            if (join && !IsPopupOpen) Properties.View.Bind(null, "");
        }
        protected override void AcceptPopup()
        {
            GridView view = Properties.View;
            int h = view.FocusedRowHandle;
            if (h >= 0 && h < view.RowCount) { object row = view.GetRow(h); if (row != null) SetEditValue(Properties.ValueOf(row), true); }
        }
        protected override void MovePopupSelection(int delta)
        {
            GridView view = Properties.View;
            if (view.RowCount > 0) view.FocusedRowHandle = Math.Max(0, Math.Min(view.RowCount - 1, view.FocusedRowHandle + delta));
        }
        // The closed drop-down lets go of the list (before the grid leaves it): a hidden grid still bound kept its
        // current row when the form reloaded a shorter list, and Mono's DataGridView threw moving to that row.
        protected override void ReleasePopupControl(Control popup)
        {
            if (grid != null && grid.Parent == popup) { grid.DataSource = null; popup.Controls.Remove(grid); }
            base.ReleasePopupControl(popup);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && grid != null) { grid.Parent?.Controls.Remove(grid); grid.MainView = null; grid.Dispose(); grid = null; }
            base.Dispose(disposing);
        }
    }

    public class CheckEdit : CheckBox
    {
        object editValue = false;
        public CheckEdit() { SetProperties(new RepositoryItemCheckEdit()); }
        public RepositoryItemCheckEdit Properties { get; private set; }
        void SetProperties(RepositoryItemCheckEdit p) { Properties = p; p.PropertiesChanged += (s, e) => Apply(); Apply(); }
        void Apply() { Properties.Appearance.ApplyTo(this); if (Properties.Caption != "") Text = Properties.Caption; AutoCheck = !Properties.ReadOnly; }

        /// <summary>
        /// Any value is reduced to a check here: a bool as it is, while null, DBNull, "0" and ""
        /// uncheck and anything else checks. The getter then gives back that bool, not the value
        /// set. DevExpress's CheckEdit compares the value with Properties.ValueChecked and
        /// ValueUnchecked and keeps the value itself as EditValue.
        /// </summary>
        public object EditValue { get => editValue; set => Checked = value is bool b ? b : value != null && !(value is DBNull) && Convert.ToString(value) != "0" && Convert.ToString(value) != ""; }
        public event EventHandler EditValueChanged { add => Properties.EditValueChanged += value; remove => Properties.EditValueChanged -= value; }
        protected override void OnCheckedChanged(EventArgs e)
        {
            editValue = Checked;
            base.OnCheckedChanged(e);
            Properties.RaiseEditValueChanged(this);
        }
    }

    // Radio buttons laid out in Properties.Columns columns; EditValue is the Value of the checked item.
    public class RadioGroup : Panel
    {
        object editValue; bool building;
        public RadioGroup() { Properties = new RepositoryItemRadioGroup(); Properties.PropertiesChanged += (s, e) => Build(); }
        public RepositoryItemRadioGroup Properties { get; }
        public event EventHandler EditValueChanged { add => Properties.EditValueChanged += value; remove => Properties.EditValueChanged -= value; }
        public event EventHandler SelectedIndexChanged;

        public object EditValue
        {
            get => editValue;
            set { if (BaseEdit.SameValue(value, editValue)) return; editValue = value; Check(); Properties.RaiseEditValueChanged(this); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
        }
        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (LookUpData.SameValue(Properties.Items[i].Value, editValue)) return i; return -1; }
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }
        void Check()
        {
            int sel = SelectedIndex;
            building = true;
            foreach (RadioButton rb in Controls.OfType<RadioButton>()) rb.Checked = (int)rb.Tag == sel;
            building = false;
        }
        void Build()
        {
            Properties.Appearance.ApplyTo(this);
            SuspendLayout();
            foreach (Control c in Controls.OfType<RadioButton>().ToArray()) { Controls.Remove(c); c.Dispose(); }
            // Columns 0: as many rows of 20 px as fit the height, the items spread over the columns that takes.
            int n = Properties.Items.Count, fit = Math.Max(1, (ClientSize.Height - 4) / 20);
            int cols = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, (n + fit - 1) / fit), rowsCount = (n + cols - 1) / Math.Max(cols, 1);
            // Mono's radio wraps its caption by TextRenderer's measure, padding the real editor's radios don't take: each
            // radio reaches that far into the next column's, which lies over it, so that a caption that fits its column shows.
            int pad = TextRenderer.MeasureText("0", Font).Width - TextRenderer.MeasureText("0", Font, Size.Empty, TextFormatFlags.NoPadding).Width;
            for (int i = 0; i < n; i++)
            {
                int w = Math.Max(1, (ClientSize.Width - 4) / cols), h = Math.Max(20, (ClientSize.Height - 4) / Math.Max(rowsCount, 1));
                var rb = new RadioButton { Text = Properties.Items[i].Description, Tag = i, AutoSize = false, Bounds = new Rectangle(2 + i % cols * w, 2 + i / cols * h, w + pad, Math.Min(h, 24)) };
                rb.CheckedChanged += (s, e) => { var r = (RadioButton)s; if (!building && r.Checked) SelectedIndex = (int)r.Tag; };
                Controls.Add(rb);
                rb.BringToFront();
            }
            ResumeLayout();
            Check();
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if (Properties != null && Properties.Items.Count > 0) Build(); }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Only stored: nothing in this stub draws by it, while DevExpress's SimpleButton draws its
        /// border by ButtonStyle.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl() { AutoSize = true; Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); TextAlign = Appearance.ToContentAlignment(ContentAlignment.TopLeft); }; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Vertical sizes the label like Horizontal here, through the WinForms AutoSize, so its
        /// text does not wrap. In DevExpress, Vertical keeps the label's width, wraps the text and
        /// grows the height.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; } }
        /// <summary>
        /// Reading back gives only NoBorder or Simple: a label set to Style3D reads Simple, and one
        /// set to Default reads NoBorder. DevExpress returns the value that was set.
        /// </summary>
        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple;
            set => base.BorderStyle = value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Only stored: no content image is drawn in this stub, so the alignment has no effect.
        /// </summary>
        public ContentAlignment ContentImageAlignement { get; set; }
        /// <summary>
        /// As in LabelControl, the getter folds every border but None into Simple, so Style3D and
        /// Default read back as Simple. A new panel also reads Simple because the constructor sets
        /// FixedSingle, whereas DevExpress returns the value last set, Default on a new panel.
        /// </summary>
        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple;
            set => base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    // A panel with a caption bar at the top.
    public class GroupControl : PanelControl
    {
        public GroupControl() { Padding = new Padding(2, 22, 2, 2); AppearanceCaption.Changed += (s, e) => Invalidate(); }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = new Rectangle(0, 0, ClientSize.Width, 20);
            Color back = AppearanceCaption.BackColor.IsEmpty ? SystemColors.ControlLight : AppearanceCaption.BackColor;
            using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, r);
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Font ?? Font, new Rectangle(4, 0, r.Width - 8, 20),
                AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    public class SplitterControl : Splitter { }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public ListBoxControl() { Items = new ListBoxItemCollection(base.Items); Appearance.Changed += (s, e) => Appearance.ApplyTo(this); IntegralHeight = false; }
        public new ListBoxItemCollection Items { get; }
        public int ItemCount => base.Items.Count;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// The getter folds Style3D and Default into Simple, where DevExpress returns the
        /// BorderStyles value that was set.
        /// </summary>
        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple;
            set => base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CheckedListBoxControl : CheckedListBox { }
}
