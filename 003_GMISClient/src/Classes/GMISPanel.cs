/*
 * Panel that paints with double buffering and stretches its background image over its whole area.
 */
using System.Windows.Forms;

namespace GMIS_Client.Classes
{
    /// <summary>
    /// 程序界面中使用的面板 (带背景图的 Panel)。
    /// </summary>
    public class GMISPanel : Panel
    {
        public GMISPanel()
        {
            DoubleBuffered = true;
            BackgroundImageLayout = ImageLayout.Stretch;
        }
    }
}
