/*
 * Presents the statistics functions as eight image buttons, each enabled or disabled at
 * construction by a permission check on the code held in its Tag. A click hands off to a matching
 * handler on the global main form, chosen by the button's Name. Hovering writes a description into
 * a label on the hosting form and turns the text dark orange; leaving restores royal blue. On
 * resize, the buttons are repositioned relative to the last recorded control size, which the
 * constructor and each completed relayout store in the two size fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GMIS_Client;
namespace GMIS_Client.Forms.Navigation
{
    /// <summary>
    /// 统计模块
    /// </summary>
    public class UserControl_tongji : UserControl
    {
        /// <summary>
        /// The button names are also the case keys in the click and mouse handlers, so renaming a
        /// field's Name means updating all three switches.
        /// </summary>
        private ButtonX bx_carStates;
        private ButtonX bx_price;
        private ButtonX bx_busniess;
        private ButtonX bx_profit;
        private ButtonX bx_stockStates;
        private ButtonX bx_accounts;
        private ButtonX bx_partCurves;
        private ButtonX bx_busniessCurves;

        /// <summary>
        /// Stays null because InitializeComponent never creates a container, so Dispose only
        /// reaches the base call.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Zero until the constructor records the designed size; the resize handler treats zero as
        /// not ready yet and later overwrites both after each relayout.
        /// </summary>
        int orgWidth = 0, orgHeight = 0;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose (disposing true) releases the component container; a
            // finalizer call skips straight to the base.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each button shares the same three event handlers, and the Tag strings set here are the
        /// permission codes the constructor checks, so a new button needs both a Tag and a case in
        /// every switch.
        /// </summary>
        private void InitializeComponent()
        {
            this.bx_partCurves = new DevComponents.DotNetBar.ButtonX();
            this.bx_busniessCurves = new DevComponents.DotNetBar.ButtonX();
            this.bx_accounts = new DevComponents.DotNetBar.ButtonX();
            this.bx_profit = new DevComponents.DotNetBar.ButtonX();
            this.bx_stockStates = new DevComponents.DotNetBar.ButtonX();
            this.bx_busniess = new DevComponents.DotNetBar.ButtonX();
            this.bx_price = new DevComponents.DotNetBar.ButtonX();
            this.bx_carStates = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // bx_partCurves
            // 
            this.bx_partCurves.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_partCurves.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.bx_partCurves.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_partCurves.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_partCurves.Image = global::GMIS_Client.Properties.Resources.配件金额曲线;
            this.bx_partCurves.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_partCurves.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_partCurves.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_partCurves.Location = new System.Drawing.Point(390, 206);
            this.bx_partCurves.Name = "bx_partCurves";
            this.bx_partCurves.Size = new System.Drawing.Size(92, 101);
            this.bx_partCurves.TabIndex = 61;
            this.bx_partCurves.Tag = "BB_PJJEQXT";
            this.bx_partCurves.Text = "配件金额曲线";
            this.bx_partCurves.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_partCurves.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_partCurves.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_txt_MouseMove);
            // 
            // bx_busniessCurves
            // 
            this.bx_busniessCurves.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_busniessCurves.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.bx_busniessCurves.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_busniessCurves.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_busniessCurves.Image = global::GMIS_Client.Properties.Resources.业务数据曲线;
            this.bx_busniessCurves.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_busniessCurves.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_busniessCurves.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_busniessCurves.Location = new System.Drawing.Point(240, 206);
            this.bx_busniessCurves.Name = "bx_busniessCurves";
            this.bx_busniessCurves.Size = new System.Drawing.Size(92, 101);
            this.bx_busniessCurves.TabIndex = 60;
            this.bx_busniessCurves.Tag = "BB_YWSJQXT";
            this.bx_busniessCurves.Text = "业务数据曲线";
            this.bx_busniessCurves.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_busniessCurves.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_busniessCurves.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_txt_MouseMove);
            // 
            // bx_accounts
            // 
            this.bx_accounts.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_accounts.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.bx_accounts.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_accounts.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_accounts.Image = global::GMIS_Client.Properties.Resources.收支明细账目;
            this.bx_accounts.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_accounts.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_accounts.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_accounts.Location = new System.Drawing.Point(90, 206);
            this.bx_accounts.Name = "bx_accounts";
            this.bx_accounts.Size = new System.Drawing.Size(92, 101);
            this.bx_accounts.TabIndex = 58;
            this.bx_accounts.Tag = "BB_DWSZTJ";
            this.bx_accounts.Text = "收支明细账目";
            this.bx_accounts.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_accounts.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_accounts.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_txt_MouseMove);
            // 
            // bx_profit
            // 
            this.bx_profit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_profit.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.bx_profit.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_profit.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_profit.Image = global::GMIS_Client.Properties.Resources.配件利润比分析;
            this.bx_profit.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_profit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_profit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_profit.Location = new System.Drawing.Point(240, 346);
            this.bx_profit.Name = "bx_profit";
            this.bx_profit.Size = new System.Drawing.Size(92, 101);
            this.bx_profit.TabIndex = 56;
            this.bx_profit.Tag = "BB_LRBFX";
            this.bx_profit.Text = "利润比分析";
            this.bx_profit.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_profit.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_profit.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_txt_MouseMove);
            // 
            // bx_stockStates
            // 
            this.bx_stockStates.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_stockStates.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.bx_stockStates.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_stockStates.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_stockStates.Image = global::GMIS_Client.Properties.Resources.库存统计;
            this.bx_stockStates.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_stockStates.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_stockStates.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_stockStates.Location = new System.Drawing.Point(90, 346);
            this.bx_stockStates.Name = "bx_stockStates";
            this.bx_stockStates.Size = new System.Drawing.Size(92, 101);
            this.bx_stockStates.TabIndex = 55;
            this.bx_stockStates.Tag = "KF_PJKCCX";
            this.bx_stockStates.Text = "库存统计";
            this.bx_stockStates.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_stockStates.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_stockStates.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_txt_MouseMove);
            // 
            // bx_busniess
            // 
            this.bx_busniess.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_busniess.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.bx_busniess.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_busniess.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_busniess.Image = global::GMIS_Client.Properties.Resources.业务汇总统计;
            this.bx_busniess.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_busniess.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_busniess.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_busniess.Location = new System.Drawing.Point(390, 66);
            this.bx_busniess.Name = "bx_busniess";
            this.bx_busniess.Size = new System.Drawing.Size(92, 101);
            this.bx_busniess.TabIndex = 49;
            this.bx_busniess.Tag = "BB_YYSJTJ";
            this.bx_busniess.Text = "业务汇总统计";
            this.bx_busniess.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_busniess.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_busniess.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_txt_MouseMove);
            // 
            // bx_price
            // 
            this.bx_price.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_price.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.bx_price.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_price.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_price.Image = global::GMIS_Client.Properties.Resources.客户价值统计;
            this.bx_price.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_price.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_price.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_price.Location = new System.Drawing.Point(240, 66);
            this.bx_price.Name = "bx_price";
            this.bx_price.Size = new System.Drawing.Size(92, 101);
            this.bx_price.TabIndex = 48;
            this.bx_price.Tag = "BB_KFJZPH";
            this.bx_price.Text = "客户价值统计";
            this.bx_price.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_price.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_price.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_txt_MouseMove);
            // 
            // bx_carStates
            // 
            this.bx_carStates.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_carStates.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.bx_carStates.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_carStates.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_carStates.Image = global::GMIS_Client.Properties.Resources.车辆维修统计;
            this.bx_carStates.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_carStates.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_carStates.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_carStates.Location = new System.Drawing.Point(90, 66);
            this.bx_carStates.Name = "bx_carStates";
            this.bx_carStates.Size = new System.Drawing.Size(92, 101);
            this.bx_carStates.TabIndex = 46;
            this.bx_carStates.Tag = "YW_CLWXTJ";
            this.bx_carStates.Text = "车辆维修统计";
            this.bx_carStates.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_carStates.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_carStates.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_txt_MouseMove);
            // 
            // UserControl_tongji
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.bx_partCurves);
            this.Controls.Add(this.bx_busniessCurves);
            this.Controls.Add(this.bx_accounts);
            this.Controls.Add(this.bx_profit);
            this.Controls.Add(this.bx_stockStates);
            this.Controls.Add(this.bx_busniess);
            this.Controls.Add(this.bx_price);
            this.Controls.Add(this.bx_carStates);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "UserControl_tongji";
            this.Size = new System.Drawing.Size(559, 505);
            this.Resize += new System.EventHandler(this.UserControl_tongji_Resize);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public UserControl_tongji()
        {
            // Controls must exist before the permission loop below walks this.Controls.
            InitializeComponent();
            foreach (Control c in this.Controls)
            {
                if (c is ButtonX)
                {
                    // Buttons with a null or empty Tag are skipped and keep the designer's Enabled
                    // value.
                    if (c.Tag != null && !String.IsNullOrEmpty(c.Tag.ToString()))
                    {
                        // Reads the current user session from a static global, so a session must
                        // be in place before this control is constructed.
                        c.Enabled = GLOBAL.s_CurrentUserSession.CheckPermission(c.Tag.ToString());
                    }
                }
            }
            // Taken after InitializeComponent so the base size reflects any autoscaling done
            // there.
            orgHeight = this.Height;
            orgWidth = this.Width;
            //双缓冲解决闪烁问题
            SetStyle(ControlStyles.UserPaint, true);
            // Together with UserPaint, AllPaintingInWmPaint makes the control draw in WM_PAINT
            // only, which lets the double buffer cover background and foreground in one pass.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
        }
        /// <summary>
        /// 客户端窗体发生变化的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControl_tongji_Resize(object sender, EventArgs e)
        {
            // Below 100 pixels, as when the window is minimised, scaling is skipped and the stored
            // size is kept.
            if (this.Width < 100 || this.Height < 100)
                return;//当宽度为最小化的时候
            float newf1Width = 1,newf1Height = 1;
            // Scale factors are relative to the size at the previous resize; the buttons are
            // placed from their designed bounds. Example: growing from 559 to 838.5 wide gives a
            // factor of 1.5, so a button at Left 390 moves to 585.
            // A resize raised by autoscaling inside InitializeComponent (fonts of another size) comes before the base size is taken, so it is skipped.
            if (orgWidth == 0 || orgHeight == 0) return;
            // These ratios only decide whether anything changed; the scaling call receives the
            // previous width and height instead. Example: width stays 559 while height goes 505 to
            // 606, giving 1 and 1.2, so the relayout runs.
            newf1Width = (float)this.Width / (float)orgWidth;
            newf1Height = (float)this.Height / (float)orgHeight;
            // An unchanged size needs no relayout.
            if (newf1Width == 1 && newf1Height == 1)
                return;
            foreach (Control con in this.Controls)
            {
                // Only ButtonX and PictureBox children are moved; any other child keeps its
                // position.
                if (con is ButtonX || con is PictureBox )
                {
                    // Placed from its designed bounds, so shrinking and regrowing restores the
                    // original layout.
                    DesignBounds.Scale(con, orgWidth, orgHeight);
                }
            }
            // Storing the current size lets the next resize tell whether the size changed.
            orgHeight = this.Height;
            orgWidth = this.Width;
        }
        #region--------功能项_Click
        /// <summary>
        /// 功能项_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FunctionalItem_Click(object sender, EventArgs e)
        {
            // Every button wired to this handler is a ButtonX, so the cast yields the clicked
            // button.
            ButtonX btnXV = sender as ButtonX;
            switch (btnXV.Name)
            {
                case "bx_carStates":
                    // Event args are passed as null, so the main-form handlers must not read them.
                    GLOBAL.s_AppMainForm.barButtonItem55_ItemClick(sender, null);
                    break;
                case "bx_price":
                    GLOBAL.s_AppMainForm.barButtonItem62_ItemClick(sender, null);
                    break;
                case "bx_busniess":
                    GLOBAL.s_AppMainForm.barButtonItem65_ItemClick(sender, null);
                    break;
                case "bx_stockStates":
                    GLOBAL.s_AppMainForm.barButtonItem71_ItemClick(sender, null);
                    break;
                case "bx_profit":
                    GLOBAL.s_AppMainForm.barButtonItem76_ItemClick(sender, null);
                    break;
                case "bx_accounts":
                    GLOBAL.s_AppMainForm.barButtonItem84_ItemClick(sender, null);
                    break;
                case "bx_busniessCurves":
                    GLOBAL.s_AppMainForm.barButtonItem89_ItemClick(sender, null);
                    break;
                case "bx_partCurves":
                    GLOBAL.s_AppMainForm.barButtonItem91_ItemClick(sender, null);
                    break;

            }

        }
        #endregion
        #region--------鼠标响应事件
        /// <summary>
        /// 鼠标在文字上的事件响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_txt_MouseMove(object sender, MouseEventArgs e)
        {
            ButtonX btnXV = sender as ButtonX;
            // Every button has the same parent, so starting from bx_carStates finds the same form
            // whichever button raised the event; this depends on the control sitting exactly four
            // levels below that form.
            Form frmMain = bx_carStates.Parent.Parent.Parent.Parent as Form;
            switch (btnXV.Name)
            {
                case "bx_carStates":
                    // Looks up the label by control keys gmisPanel2, panDescription and labelX1 on
                    // the hosting form; each key must match a child's Name at that level.
                    frmMain.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "车辆维修信息的统计";
                    bx_carStates.ForeColor = Color.DarkOrange;
                    break;
                case "bx_price":
                    frmMain.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "客户价值的统计信息";
                    bx_price.ForeColor = Color.DarkOrange;
                    break;
                case "bx_busniess":
                    frmMain.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "业务汇总的统计信息";
                    bx_busniess.ForeColor = Color.DarkOrange;
                    break;
                case "bx_stockStates":
                    frmMain.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "库存材料的统计信息";
                    bx_stockStates.ForeColor = Color.DarkOrange;
                    break;
                case "bx_profit":
                    frmMain.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "配件利润比的统计信息";
                    bx_profit.ForeColor = Color.DarkOrange;
                    break;
                case "bx_accounts":
                    frmMain.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "财务收支明细的统计信息";
                    bx_accounts.ForeColor = Color.DarkOrange;
                    break;
                case "bx_busniessCurves":
                    frmMain.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "业务统计信息的曲线图";
                    bx_busniessCurves.ForeColor = Color.DarkOrange;
                    break;
                case "bx_partCurves":
                    frmMain.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "配件金额的统计信息的曲线图";
                    bx_partCurves.ForeColor = Color.DarkOrange;
                    break;

            }
        }
        /// <summary>
        /// 鼠标离开效果处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_txt_MouseLeave(object sender, EventArgs e)
        {
            // No label text is reset on leave, so the last hovered description stays visible.
            ButtonX btnXV = sender as ButtonX;
            switch (btnXV.Name)
            {
                case "bx_carStates":
                    // RoyalBlue matches the ForeColor set in InitializeComponent, returning the
                    // button to its designed look.
                    bx_carStates.ForeColor = Color.RoyalBlue;
                    break;
                case "bx_price":
                    bx_price.ForeColor = Color.RoyalBlue;
                    break;
                case "bx_busniess":
                    bx_busniess.ForeColor = Color.RoyalBlue;
                    break;
                case "bx_stockStates":
                    bx_stockStates.ForeColor = Color.RoyalBlue;
                    break;
                case "bx_profit":
                    bx_profit.ForeColor = Color.RoyalBlue;
                    break;
                case "bx_accounts":
                    bx_accounts.ForeColor = Color.RoyalBlue;
                    break;
                case "bx_busniessCurves":
                    bx_busniessCurves.ForeColor = Color.RoyalBlue;
                    break;
                case "bx_partCurves":
                    bx_partCurves.ForeColor = Color.RoyalBlue;
                    break;
                       

            }
           
        }
        #endregion
    }
}
