/*
 * Lays out a navigation panel of six image buttons that open rescue screens, each guarded by a
 * permission code checked on the current user session. Three of them open one MDI child inside the
 * main form, reusing an open child found by form name. The other three open a new modal dialog on
 * every click. On resize, buttons and arrow pictures are rescaled from the last accepted size,
 * kept in orgWidth and orgHeight.
 */
using System;
using System.Windows.Forms;

namespace GMIS_Client.Forms.Navigation
{
    public partial class UserControl_Rescue : UserControl
    {
        /// <summary>
        /// Reads the control's size after InitializeComponent as the first base for resize ratios,
        /// then enables user painting with double buffering so the control is drawn off-screen.
        /// </summary>
        public UserControl_Rescue()
        {
            InitializeComponent();
            orgHeight = this.Height;
            orgWidth = this.Width; 
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            // The handler is attached only after the base size is stored, so the first resize is
            // measured against the size read just above.
            this.Resize += new EventHandler(UserControl_Rescue_Resize);      
        }
        void UserControl_Rescue_Resize(object sender, EventArgs e)
        {
            // Below 100 pixels in either direction the resize is ignored and the stored size is
            // kept.
            if (this.Width < 100 || this.Height < 100)
                return;
            float newWidth = 1F;
            float newHeight = 1F;
            // The ratio is taken against the previous accepted size; the buttons are placed from
            // their designed bounds. For example, widening from 565 to 678 gives 1.2, and a
            // button at Left 312 moves to 374.
            // A resize raised by autoscaling inside InitializeComponent (fonts of another size) comes before the base size is taken, so it is skipped.
            if (orgWidth == 0 || orgHeight == 0) return;
            newWidth = (float)this.Width / (float)orgWidth;
            newHeight = (float)this.Height / (float)orgHeight;
            // The ratios only decide whether anything changed: exactly 1 in both directions means
            // the size is unchanged, and nothing is moved. Scale receives the old width and
            // height, not these ratios.
            if (newWidth == 1 && newHeight == 1)
                return;
            foreach (Control con in this.Controls)
            {
                // Only ButtonX and PictureBox children are passed to Scale; any other child keeps
                // its position.
                if (con is DevComponents.DotNetBar.ButtonX || con is PictureBox)
                {
                    DesignBounds.Scale(con, orgWidth, orgHeight);
                }
            }
            // Storing the new size here is what makes the next ratio relative.
            orgHeight = this.Height;
            orgWidth = this.Width;        
        }
        /// <summary>
        /// Holds the last accepted size of the control. It stays zero until the constructor reads
        /// it, and the resize handler returns early while either value is zero.
        /// </summary>
        private int orgWidth = 0;
        private int orgHeight = 0;
        
        /// <summary>
        /// Permission JY_JYDJ gates this screen; a user without it gets a warning and nothing
        /// opens.
        /// </summary>
        private void btn_JYDJ_Click(object sender, EventArgs e)
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("JY_JYDJ"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // If a child with this Name is already open, it is shown and brought to the front
            // instead of opening a second copy. Reuse works only while the form's Name stays
            // "frmRescueBill".
            foreach (Form f in GLOBAL.s_AppMainForm.MdiChildren)
            {
                if (f.Name == "frmRescueBill")
                {
                    f.Visible = true;
                    f.Activate();
                    return;
                }
            }
            GMIS_Client.Forms.HC.frmRescueBill frm = new GMIS_Client.Forms.HC.frmRescueBill();
            frm.MdiParent = GLOBAL.s_AppMainForm;
            // Show is skipped if the new form was already disposed by the time its constructor
            // returned.
            if (!frm.IsDisposed)
                frm.Show();
        }

        /// <summary>
        /// Each click builds a new modal dialog and blocks until it closes; an earlier instance is
        /// never reused.
        /// </summary>
        private void btn_JYCC_Click(object sender, EventArgs e)
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("JY_JYCC"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            GMIS_Client.Forms.HC.frmRescueReady frm = new GMIS_Client.Forms.HC.frmRescueReady();
            frm.ShowDialog();
        }

        /// <summary>
        /// Uses the same modal pattern, gated by permission JY_JYWC.
        /// </summary>
        private void btn_JYWC_Click(object sender, EventArgs e)
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("JY_JYWC"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            GMIS_Client.Forms.HC.frmRescueCompleted frm = new GMIS_Client.Forms.HC.frmRescueCompleted();
            frm.ShowDialog();
        }

        /// <summary>
        /// The permission code here is JY_KHHF, which does not follow the button's own name.
        /// </summary>
        private void btn_HFDC_Click(object sender, EventArgs e)
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("JY_KHHF"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            GMIS_Client.Forms.HC.frmRescueReturnVisit frm = new GMIS_Client.Forms.HC.frmRescueReturnVisit();
            frm.ShowDialog();
        }

        /// <summary>
        /// Gated by JY_JYRK, and uses the same single-instance MDI lookup as the registration
        /// button, keyed on "frmRescueBillTotal".
        /// </summary>
        private void btn_JYTJ_Click(object sender, EventArgs e)
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("JY_JYRK"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            foreach (Form f in GLOBAL.s_AppMainForm.MdiChildren)
            {
                if (f.Name == "frmRescueBillTotal")
                {
                    f.Visible = true;
                    f.Activate();
                    return;
                }
            }
            GMIS_Client.Forms.HC.frmRescueBillTotal frm = new GMIS_Client.Forms.HC.frmRescueBillTotal();
            frm.MdiParent = GLOBAL.s_AppMainForm;
            if (!frm.IsDisposed)
                frm.Show();
        }

        /// <summary>
        /// Gated by JY_JYHYTJ. The lookup string must match the form's Name property, or every
        /// click opens another copy.
        /// </summary>
        private void btn_HYGL_Click(object sender, EventArgs e)
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("JY_JYHYTJ"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            foreach (Form f in GLOBAL.s_AppMainForm.MdiChildren)
            {
                if (f.Name == "frmRescueMemberTotal")
                {
                    f.Visible = true;
                    f.Activate();
                    return;
                }
            }
            GMIS_Client.Forms.HC.frmRescueMemberTotal frm = new GMIS_Client.Forms.HC.frmRescueMemberTotal();
            frm.MdiParent = GLOBAL.s_AppMainForm;
            if (!frm.IsDisposed)
                frm.Show();
        }

    }
}
