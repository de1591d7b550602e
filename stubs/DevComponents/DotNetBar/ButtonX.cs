// Stand-in for DevComponents DotNetBar ButtonX: a flat WinForms Button (so IButtonControl for AcceptButton/CancelButton)
// coloured by ColorTable, with the image scaled to ImageFixedSize and placed by ImagePosition.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonX : Button
    {
        private eButtonColor colorTable;
        private eImagePosition imagePosition;
        private Size imageFixedSize;
        private Image image;

        public ButtonX()
        {
            FlatStyle = FlatStyle.Flat;
            UseVisualStyleBackColor = false;
            ApplyColors();
        }

        public bool ThemeAware { get; set; }

        // As in .NET, a button with a DialogResult hands it to its form whatever the form held before, and a result
        // that a Click handler set itself stands. The handlers run before the form takes it (Mono closes a modal
        // form as soon as its DialogResult is set, so they would otherwise run after FormClosing).
        protected override void OnClick(System.EventArgs e)
        {
            DialogResult result = DialogResult;
            Form form = FindForm();
            if (form != null && result != DialogResult.None) form.DialogResult = DialogResult.None;
            DialogResult = DialogResult.None;
            try { base.OnClick(e); }
            finally { DialogResult = result; }
            if (form != null && result != DialogResult.None && form.DialogResult == DialogResult.None) form.DialogResult = result;
        }

        public eButtonColor ColorTable
        {
            get => colorTable;
            set { colorTable = value; ApplyColors(); }
        }

        public eImagePosition ImagePosition
        {
            get => imagePosition;
            set
            {
                imagePosition = value;
                TextImageRelation = value == eImagePosition.Top ? TextImageRelation.ImageAboveText
                    : value == eImagePosition.Bottom ? TextImageRelation.TextAboveImage : TextImageRelation.ImageBeforeText;
            }
        }

        public Size ImageFixedSize
        {
            get => imageFixedSize;
            set { imageFixedSize = value; ApplyImage(); }
        }

        public new Image Image
        {
            get => image;
            set { image = value; ApplyImage(); }
        }

        private void ApplyImage()
        {
            base.Image = image != null && imageFixedSize.Width > 0 && imageFixedSize.Height > 0
                ? new Bitmap(image, imageFixedSize) : image;
        }

        private void ApplyColors()
        {
            bool orange = colorTable == eButtonColor.Orange || colorTable == eButtonColor.OrangeWithBackground;
            BackColor = orange ? Color.FromArgb(255, 220, 150) : Color.FromArgb(221, 236, 254);
            FlatAppearance.BorderColor = orange ? Color.FromArgb(194, 145, 80) : Color.FromArgb(125, 162, 206);
            FlatAppearance.MouseOverBackColor = orange ? Color.FromArgb(255, 200, 110) : Color.FromArgb(255, 231, 162);
            FlatAppearance.MouseDownBackColor = Color.FromArgb(251, 140, 60);
        }
    }
}
