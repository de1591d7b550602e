/*
 * A RichTextBox that allows a transparent BackColor and is created with a transparent extended
 * window style.
 */
using System.Windows.Forms;

namespace GMIS_Client.Classes
{
    public class xdRichTextBox : System.Windows.Forms.RichTextBox
    {
        System.ComponentModel.IContainer components = null;

        public xdRichTextBox()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams fParmas;
                fParmas = base.CreateParams;
                // 0x20 is WS_EX_TRANSPARENT, which is added on top of the base styles each time
                // the handle is created.
                fParmas.ExStyle |= 0x20;
                return (fParmas);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is only ever created empty in InitializeComponent, and disposing it
                // is guarded for null.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    }
}
