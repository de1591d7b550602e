/*
 * Places a navigation child in proportion to its parent's current size, always working from the
 * bounds and parent size captured on the first call. The ConditionalWeakTable holds that snapshot
 * per control without keeping the control alive.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GMIS_Client.Forms.Navigation
{
    /// <summary>
    /// 导航控件缩放时按钮与图片的位置和大小: 第一次缩放时记下它的位置大小与导航控件当时的大小,
    /// 此后总按这两者与导航控件的当前大小计算, 反复拖动窗口边框也不会因逐次取整而偏移、缩小。
    /// </summary>
    static class DesignBounds
    {
        class Design
        {
            public Rectangle Bounds;
            public Size Size;
        }

        static readonly ConditionalWeakTable<Control, Design> s_Design = new ConditionalWeakTable<Control, Design>();

        /// <summary>按导航控件的当前大小放置 c; orgWidth, orgHeight 是导航控件在这次缩放之前的大小。</summary>
        public static void Scale(Control c, int orgWidth, int orgHeight)
        {
            // orgWidth and orgHeight are used only on the first call for c; later calls ignore
            // them. Integer division truncates: a left of 100 in an 800-wide parent becomes 100 *
            // 1000 / 800 = 125 when the parent grows to 1000. c.Parent must be set.
            Design d = s_Design.GetValue(c, k => new Design { Bounds = k.Bounds, Size = new Size(orgWidth, orgHeight) });
            Size now = c.Parent.Size;
            c.SetBounds(d.Bounds.Left * now.Width / d.Size.Width, d.Bounds.Top * now.Height / d.Size.Height,
                d.Bounds.Width * now.Width / d.Size.Width, d.Bounds.Height * now.Height / d.Size.Height);
        }
    }
}
