/*
 * Builds the main MDI window: a left column of module buttons, each creating its navigation
 * control on first click and caching it, a menu bar whose items are enabled by the current user's
 * permission codes, and a status bar with user, station and database. The constructor reads the
 * global session and database settings, registers the modules, shows the first one, then adds menu
 * items. Navigation visibility follows the MDI children: each child gets one FormClosed handler,
 * and the panel is hidden while any visible child exists. ShowMdiChild reuses an open child whose
 * Name equals the type name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GMIS_Client.Classes;
using GMIS_Client.Forms;
using GMIS_Client.Forms.Navigation;

namespace GMIS_Client
{
    /// <summary>
    /// 应用程序主窗口: MDI 容器。左侧为功能模块, 中间为模块的导航图 (Forms/Navigation),
    /// 底部右侧为导航按钮的说明 (gmisPanel2 > panDescription > labelX1)。
    /// 导航图位于 窗口 > panNavigation > panNavHost > 导航控件 (导航按钮向上四层即为本窗口)。
    /// 打开 MDI 子窗口时隐藏导航图, 子窗口全部关闭后重新显示。
    /// </summary>
    public partial class GMIS_Client_Main_Form : Office2007Form
    {
        private MenuStrip menuMain;
        private ToolStripMenuItem mnuSystem;
        private ToolStripMenuItem mnuWindow;
        private Panel panNavigation;
        private Panel panModules;
        private Panel panNavHost;
        private GMISPanel gmisPanel2;
        private Panel panDescription;
        private LabelX labelX1;
        private LabelX labStatus;
        /// <summary>
        /// Nav controls keyed by module caption; each is created once, stays in panNavHost, and
        /// switching modules only toggles visibility.
        /// </summary>
        private readonly Dictionary<string, Control> m_NavControls = new Dictionary<string, Control>();
        /// <summary>
        /// Children that already have a FormClosed handler; HashSet.Add returns false for a known
        /// child, so repeated activations never attach a second handler.
        /// </summary>
        private readonly HashSet<Form> m_WatchedChildren = new HashSet<Form>();

        public GMIS_Client_Main_Form()
        {
            InitializeComponent();
            UserSession us = GLOBAL.s_CurrentUserSession;
            Text = GMIS_Client.Properties.GMIS_RES.APP_TITLE + " - " + us.RepairStationName +
                (GLOBAL.s_CurrentDBA.IsTestDbConnection == true ? " [练习版]" : "");
            // When the connection is a test connection, the status bar shows the test database
            // name; otherwise it shows the regular database name.
            labStatus.Text = "  当前用户：" + us.UserName + "    维修站：" + us.RepairStationName +
                "    数据库：" + (GLOBAL.s_CurrentDBA.IsTestDbConnection == true ? GLOBAL.s_CurrentDBA.DbSvrObj.TestDatabaseName : GLOBAL.s_CurrentDBA.DbSvrObj.DatabaseName);

            // 功能模块 (导航控件在第一次选择时建立, 建立时按当前用户的权限设置按钮)
            AddModule("主流程", () => new UserControlMain());
            AddModule("业务报修", () => new UserControl_YeWuBaoXiu());
            AddModule("维修结算", () => new UserControl_weixiujiesuan());
            AddModule("财务管理", () => new UserControl_caiwu());
            AddModule("会员管理", () => new UserControl_member());
            AddModule("统计报表", () => new UserControl_tongji());
            AddModule("工具管理", () => new UserControl_tool());
            AddModule("道路救援", () => new UserControl_Rescue());
            AddModule("售后服务", () => new Reports_SHFW());
            // Must follow the AddModule calls, because ShowModule finds the module button by its
            // caption.
            ShowModule("主流程");

            // Items with an empty permission code stay enabled for every user; the others are
            // disabled, not hidden, when CheckPermission fails.
            AddMenuItem("库存管理(&K)", "配件销售", "KF_PJDWXS", barButtonItem11_ItemClick);  // 主流程中的按钮是隐藏的
            AddMenuItem("库存管理(&K)", "采购计划", "KF_PJCGJH", mnuAccessoryBuyPlan_Click);
            AddMenuItem("库存管理(&K)", "采购退货", "KF_PJCGTH", mnuAccessoryStockReturn_Click);
            AddMenuItem("库存管理(&K)", "库存报警", "KF_PJKCBJ", mnuStockAlarm_Click);
            AddMenuItem("库存管理(&K)", "库存盘点", "KF_PJKCPD", mnuStockCheck_Click);
            AddMenuItem("库存管理(&K)", "死货查询", "KF_SHCX", mnuNotUseAccessory_Click);
            AddMenuItem("库存管理(&K)", "领用退库", "KF_LYPJTK", mnuAccessoryUserReturn_Click);
            AddMenuItem("库存管理(&K)", "销售退库", "KF_PJXSTK", mnuAccessorySellReturn_Click);
            AddMenuItem("库存管理(&K)", "内部领用", "PJNB_LY", mnuAccessoryLingYong_Click);
            AddMenuItem("库存管理(&K)", "内部领用退库", "KF_PJNBLYTK", mnuAccessoryInnerUsedReturn_Click);
            AddMenuItem("库存管理(&K)", "返修退库", "KF_FXPJTK", mnuRepairReturn_Click);
            AddMenuItem("系统维护(&M)", "系统设置", "XT_XTSZ", mnuSystemCfg_Click);
            AddMenuItem("系统维护(&M)", "基础数据维护", "", mnuBaseDataMaintain_Click);
            AddMenuItem("系统维护(&M)", "部门与员工", "XT_BMYG", mnuDepartment_Click);
            AddMenuItem("系统维护(&M)", "数据备份与恢复", "XT_SJKBFYHY", mnuBackupRecovery_Click);
            AddMenuItem("系统维护(&M)", "消息提醒", "", mnuMessageReminding_Click);
            AddMenuItem("系统维护(&M)", "软件注册", "", delegate { new Classes.BL.Alvivik.RegistForm().ShowDialog(this); });
            AddMenuItem("客户与会员(&C)", "车辆提醒", "", mnuCarAwoke_Click);
            AddMenuItem("客户与会员(&C)", "数据导入", "", mnuImportData_Click);
            AddMenuItem("客户与会员(&C)", "会员快捷操作", "", mnuRmemberShortCut_Click);
            AddMenuItem("保险与二级维护(&B)", "保险业务登记", "SP_TBDTX", mnuInsurance_Click);
            AddMenuItem("保险与二级维护(&B)", "保单管理", "BX_BDGL", mnuWritePolicy_Click);
            AddMenuItem("保险与二级维护(&B)", "索赔单管理", "BX_SPDGL", mnuWriteInsuranceCounterClaim_Click);
            AddMenuItem("保险与二级维护(&B)", "车辆信息管理", "JCZ_CLXXGL", mnuJBXX_Click);
            AddMenuItem("保险与二级维护(&B)", "车辆登记", "JCZ_CLDJ", mnuJBXX_ADD_Click);
            AddMenuItem("保险与二级维护(&B)", "二级维护录入", "", mnuXtraForm1_Click);
            AddMenuItem("统计查询(&Q)", "单车日报表", "BB_DCRBB", mnuOneCar_Click);
            AddMenuItem("统计查询(&Q)", "内部领用统计", "BB_PJNBLYTJ", mnuAccessoryNeiBuTatol_Click);
            AddMenuItem("统计查询(&Q)", "添加材料工时统计", "BB_XZCLTJ", mnuFakeDatum_Click);
        }

        #region 导航
        private void AddModule(string strCaption, Func<Control> create)
        {
            ButtonX cmd = new ButtonX();
            cmd.Text = strCaption;
            // The suffix is the current control count, so buttons are named cmdModule0, cmdModule1
            // and so on.
            cmd.Name = "cmdModule" + panModules.Controls.Count;
            cmd.Dock = DockStyle.Top;
            cmd.Height = 44;
            cmd.Tag = create;
            cmd.Click += delegate { ShowModule(strCaption); };
            panModules.Controls.Add(cmd);
            // Top-docked controls at the front of the z-order dock last, so bringing each new
            // button to the front stacks the buttons top-down in registration order.
            cmd.BringToFront();
        }

        /// <summary>
        /// 在导航区显示指定模块的导航控件
        /// </summary>
        private void ShowModule(string strCaption)
        {
            Control nav;
            if (!m_NavControls.TryGetValue(strCaption, out nav))
            {
                // The caption must match a button added by AddModule; with duplicate captions the
                // last match wins.
                foreach (Control c in panModules.Controls)
                    if (c.Text == strCaption)
                        nav = ((Func<Control>)c.Tag)();
                nav.Dock = DockStyle.Fill;
                m_NavControls[strCaption] = nav;
                panNavHost.Controls.Add(nav);
            }
            // Only the selected module's control is visible; the others keep their state while
            // hidden.
            foreach (Control c in panNavHost.Controls)
                c.Visible = ReferenceEquals(c, nav);
            // Clears the previous module's button description.
            labelX1.Text = "";
            ShowNavigation();
        }

        private void ShowNavigation()
        {
            panNavigation.Visible = true;
            // Brings the panel to the front so it covers the MDI client area where child windows
            // appear.
            panNavigation.BringToFront();
        }

        /// <summary>
        /// 以 MDI 子窗口打开窗口; 已打开同名 (Name 与类名相同) 的窗口时激活它, 不再建立。
        /// </summary>
        public void ShowMdiChild<T>(Func<T> create) where T : Form
        {
            foreach (Form f in MdiChildren)
            {
                // Matching relies on the child's Name equalling its class name; a disposed form
                // with that name is skipped, and a new one is created.
                if (f.Name == typeof(T).Name && !f.IsDisposed)
                {
                    f.Activate();
                    return;
                }
            }
            T frm = create();
            // A form that closed itself during construction is already disposed and is not shown.
            if (frm.IsDisposed)
                return;
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        /// <summary>
        /// 以对话框打开窗口 (其按钮只设 DialogResult); 构造时已关闭 (无权限) 的不打开。
        /// </summary>
        private void ShowDialogChild(Form frm)
        {
            // The using block disposes the form after the modal loop ends, and also when it was
            // already closed during construction.
            using (frm)
                if (!frm.IsDisposed)
                    frm.ShowDialog(this);
        }

        private void GMIS_Client_Main_Form_MdiChildActivate(object sender, EventArgs e)
        {
            foreach (Form f in MdiChildren)
            {
                if (m_WatchedChildren.Add(f))
                    f.FormClosed += delegate { m_WatchedChildren.Remove(f); BeginInvoke(new MethodInvoker(UpdateNavigation)); };
            }
            UpdateNavigation();
        }

        /// <summary>
        /// 有子窗口时隐藏导航图, 没有时显示
        /// </summary>
        private void UpdateNavigation()
        {
            // Example: with two children, closing one leaves the other visible, so hasChild stays
            // true and navigation stays hidden.
            bool hasChild = false;
            foreach (Form f in MdiChildren)
                if (!f.IsDisposed && f.Visible)
                    hasChild = true;
            panNavigation.Visible = !hasChild;
        }
        #endregion

        #region 系统菜单
        private void mnuLock_Click(object sender, EventArgs e)
        {
            frmLockApp frm = new frmLockApp();
            frm.ShowDialog(this);
            // 锁定界面中选择了退出系统
            if (GLOBAL.s_CurrentUserSession.SessionState == UserSessionLoginState.LogOut)
                Close();
        }

        private void mnuChangeUser_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show("是否要切换用户？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The state is set before Close, so it is already ChangeUser when the closing handlers
            // run.
            GLOBAL.s_CurrentUserSession.SessionState = UserSessionLoginState.ChangeUser;
            Close();
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mnuNavigation_Click(object sender, EventArgs e)
        {
            ShowNavigation();
        }

        /// <summary>
        /// 在指定的菜单下加入一个菜单项; 有权限代码时按当前用户的权限启用。
        /// </summary>
        private void AddMenuItem(string strMenu, string strCaption, string strPermission, EventHandler onClick)
        {
            ToolStripMenuItem top = null;
            // Finds the top menu by its text; when none matches, one is created on first use.
            foreach (ToolStripItem item in menuMain.Items)
                if (item.Text == strMenu)
                    top = (ToolStripMenuItem)item;
            if (top == null)
            {
                top = new ToolStripMenuItem(strMenu);
                // Inserting before mnuWindow keeps the window menu last, so the new top menus
                // appear after the system menu in order of first use.
                menuMain.Items.Insert(menuMain.Items.IndexOf(mnuWindow), top);
            }
            ToolStripMenuItem mi = new ToolStripMenuItem(strCaption, null, onClick);
            if (strPermission != "")
                mi.Enabled = GLOBAL.s_CurrentUserSession.CheckPermission(strPermission);
            top.DropDownItems.Add(mi);
        }
        #endregion

        /// <summary>
        /// Controls dock from the back of the z-order, so menuMain docks first, then the bottom
        /// bar, and panNavigation, added first, fills what remains. Inside it, panModules takes the
        /// left side before panNavHost fills. MdiWindowListItem makes the window menu list the open
        /// children.
        /// </summary>
        private void InitializeComponent()
        {
            menuMain = new MenuStrip();
            mnuSystem = new ToolStripMenuItem("系统(&S)");
            mnuWindow = new ToolStripMenuItem("窗口(&W)");
            panNavigation = new Panel();
            panModules = new Panel();
            panNavHost = new Panel();
            gmisPanel2 = new GMISPanel();
            panDescription = new Panel();
            labelX1 = new LabelX();
            labStatus = new LabelX();
            SuspendLayout();
            // menuMain
            mnuSystem.DropDownItems.Add(new ToolStripMenuItem("锁定(&L)", null, mnuLock_Click, Keys.Control | Keys.L));
            mnuSystem.DropDownItems.Add(new ToolStripMenuItem("切换用户(&U)", null, mnuChangeUser_Click));
            mnuSystem.DropDownItems.Add(new ToolStripSeparator());
            mnuSystem.DropDownItems.Add(new ToolStripMenuItem("退出(&X)", null, mnuExit_Click));
            mnuWindow.DropDownItems.Add(new ToolStripMenuItem("导航(&N)", null, mnuNavigation_Click, Keys.F2));
            mnuWindow.DropDownItems.Add(new ToolStripMenuItem("层叠(&C)", null, delegate { LayoutMdi(MdiLayout.Cascade); }));
            mnuWindow.DropDownItems.Add(new ToolStripMenuItem("平铺(&T)", null, delegate { LayoutMdi(MdiLayout.TileVertical); }));
            menuMain.Items.Add(mnuSystem);
            menuMain.Items.Add(mnuWindow);
            menuMain.MdiWindowListItem = mnuWindow;
            menuMain.Name = "menuMain";
            // panModules
            panModules.Dock = DockStyle.Left;
            panModules.Name = "panModules";
            panModules.Width = 120;
            panModules.BackColor = Color.AliceBlue;
            // panNavHost
            panNavHost.Dock = DockStyle.Fill;
            panNavHost.Name = "panNavHost";
            panNavHost.BackColor = Color.White;
            // panNavigation
            panNavigation.Controls.Add(panNavHost);
            panNavigation.Controls.Add(panModules);
            panNavigation.Dock = DockStyle.Fill;
            panNavigation.Name = "panNavigation";
            // labelX1: 导航按钮的说明
            labelX1.Dock = DockStyle.Fill;
            labelX1.Name = "labelX1";
            labelX1.ForeColor = Color.RoyalBlue;
            // panDescription
            panDescription.Controls.Add(labelX1);
            panDescription.Dock = DockStyle.Right;
            panDescription.Name = "panDescription";
            panDescription.Width = 360;
            // labStatus
            labStatus.Dock = DockStyle.Fill;
            labStatus.Name = "labStatus";
            // gmisPanel2
            gmisPanel2.Controls.Add(labStatus);
            gmisPanel2.Controls.Add(panDescription);
            gmisPanel2.Dock = DockStyle.Bottom;
            gmisPanel2.Height = 32;
            gmisPanel2.Name = "gmisPanel2";
            gmisPanel2.BackColor = Color.Lavender;
            // GMIS_Client_Main_Form
            ClientSize = new Size(900, 620);
            Controls.Add(panNavigation);
            Controls.Add(gmisPanel2);
            Controls.Add(menuMain);
            IsMdiContainer = true;
            MainMenuStrip = menuMain;
            Name = "GMIS_Client_Main_Form";
            StartPosition = FormStartPosition.CenterScreen;
            WindowState = FormWindowState.Maximized;
            Icon = GMIS_Client.Properties.Resources.软件图标RC_小_;
            MdiChildActivate += new EventHandler(GMIS_Client_Main_Form_MdiChildActivate);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
