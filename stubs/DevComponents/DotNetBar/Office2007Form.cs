// Stand-in for DevComponents DotNetBar Office2007Form: a WinForms Form that keeps the designed pixel layout. The
// designers were made where the font matched AutoScaleDimensions exactly (no scaling); under Mono the substitute font
// differs, and scaling would move controls and fire Resize handlers (MsgBox's) before the forms are ready for them.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class Office2007Form : Form
    {
        protected override bool ScaleChildren => false;
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified) { }
    }
}
