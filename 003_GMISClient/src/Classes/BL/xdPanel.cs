using System.Windows.Forms;

namespace GMIS_Client.Classes.BL
{
    /// <summary>
    /// 广告栏的标题面板 (uc_DormeVoNews 的 18 个格子): 透明背景、双缓冲的 Panel, 标题由宿主在 Paint 中画出。
    /// </summary>
    public class xdPanel : Panel
    {
        public xdPanel()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }
    }
}
