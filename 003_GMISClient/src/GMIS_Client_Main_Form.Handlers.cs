using System;
using System.Windows.Forms;

namespace GMIS_Client
{
    /// <summary>
    /// 主窗口的功能入口: 导航按钮调用的 41 个 barButtonItemN_ItemClick (按编号顺序), 以及菜单项。
    /// 目标窗口在程序中时, 处理方法以 MDI 子窗口打开它 (同名窗口只打开一个), 例如
    ///     ShowMdiChild(() => new Forms.ixnedor.frmAccessoryStockIn());
    /// 客户端中没有对应窗口的功能, 方法体为空。
    /// </summary>
    public partial class GMIS_Client_Main_Form
    {
        /// <summary>车辆报修 (YW_CLBX)</summary>
        public void barButtonItem1_ItemClick(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.almevio.FrmYWBaoXiu());
        }

        /// <summary>在厂车辆 (YW_ZCCLCX / CJ_WXXMCX)</summary>
        public void barButtonItem2_ItemClick(object sender, EventArgs e)
        {
            // 车辆报修窗口下方列出在修的维修单、其项目与完工时间
            ShowMdiChild(() => new Forms.almevio.FrmYWBaoXiu());
        }

        /// <summary>材料报价 (YW_CLBJ)</summary>
        public void barButtonItem4_ItemClick(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.almevio.DatumPrice());
        }

        /// <summary>工时报价 (YW_GSBJ)</summary>
        public void barButtonItem5_ItemClick(object sender, EventArgs e)
        {
            // the client has no screen for this item
        }

        /// <summary>完工时间 (CJ_DJWXXMWGSJ)</summary>
        public void barButtonItem6_ItemClick(object sender, EventArgs e)
        {
            // 车辆报修窗口下方列出在修的维修单、其项目与完工时间
            ShowMdiChild(() => new Forms.almevio.FrmYWBaoXiu());
        }

        /// <summary>项目查询 (CJ_WXXMCX)</summary>
        public void barButtonItem7_ItemClick(object sender, EventArgs e)
        {
            // the client has no screen for this item
        }

        /// <summary>车辆历史 (bx_carHistory)</summary>
        public void barButtonItem8_ItemClick(object sender, EventArgs e)
        {
            // the client has no screen for this item
        }

        /// <summary>领料审核 (KF_WXLLSH)</summary>
        public void barButtonItem9_ItemClick(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.ixnedor.frmCheckUsedAccessory());
        }

        /// <summary>配件领用 (KF_WXPJLY)</summary>
        public void barButtonItem10_ItemClick(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.ixnedor.frmAccessoryUse());
        }

        /// <summary>配件销售 (KF_PJDWXS)</summary>
        public void barButtonItem11_ItemClick(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.ixnedor.frmAccessorySell(0));
        }

        /// <summary>采购入库 (KF_PJCGRK)</summary>
        public void barButtonItem12_ItemClick(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.ixnedor.frmAccessoryStockIn());
        }

        /// <summary>库存查询 (KF_PJKCCX)</summary>
        public void barButtonItem23_ItemClick(object sender, EventArgs e)
        {
            // the client has no screen for this item
        }

        /// <summary>工具入库 (GJ_GJRK)</summary>
        public void barButtonItem24_ItemClick(object sender, EventArgs e)
        {
            // the client has no screen for this item
        }

        /// <summary>借出登记 (GJ_GJJCDJ)</summary>
        public void barButtonItem25_ItemClick(object sender, EventArgs e)
        {
            // the client has no screen for this item
        }

        /// <summary>工具退还 (GJ_GJGH)</summary>
        public void barButtonItem26_ItemClick(object sender, EventArgs e)
        {
            // the client has no screen for this item
        }

        /// <summary>工具报损 (GJ_GJBS)</summary>
        public void barButtonItem27_ItemClick(object sender, EventArgs e)
        {
            // the client has no screen for this item
        }

        /// <summary>工具库存查询 (GJ_KCCX)</summary>
        public void barButtonItem28_ItemClick(object sender, EventArgs e)
        {
            // the client has no screen for this item
        }

        /// <summary>结算打单 (JS_WXJSDD)</summary>
        public void barButtonItem29_ItemClick(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.ixnedor.frmWxjs(0));
        }

        /// <summary>二次结算 (JS_ECWXJS)</summary>
        public void barButtonItem30_ItemClick(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.ixnedor.frmFalseWxjs());
        }

        /// <summary>结算历史查询 (JS_WXJSTJ)</summary>
        public void barButtonItem31_ItemClick(object sender, EventArgs e)
        {
            // the client has no screen for this item
        }

        /// <summary>会员资料管理 (HY_HYZLGL)</summary>
        public void barButtonItem38_ItemClick(object sender, EventArgs e)
        {
            // the client has no screen for this item
        }

        /// <summary>新增会员 (HY_HYZLGL)</summary>
        public void barButtonItem39_ItemClick(object sender, EventArgs e)
        {
            ShowDialogChild(new Forms.almevio.MemberManage.REPAIR_Add(1) { Sate = "1" });
        }

        /// <summary>预存维修费 (HY_YCWXF)</summary>
        public void barButtonItem40_ItemClick(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.almevio.MemberManage.MONEY_Add { Sate = "1" });
        }

        /// <summary>收付款登记 (CW_DCSK)</summary>
        public void barButtonItem45_ItemClick(object sender, EventArgs e)
        {
            ShowDialogChild(new Forms.ixnedor.frmSingleVehicleReceive());
        }

        /// <summary>单位收付款登记 (CW_DWSFKDJ)</summary>
        public void barButtonItem48_ItemClick(object sender, EventArgs e)
        {
            // the client has no screen for this item
        }

        /// <summary>配件损溢审核 (CW_PJSYBGSH)</summary>
        public void barButtonItem49_ItemClick(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.ixnedor.frmStockProfitLoss());
        }

        /// <summary>工具报损审核 (CW_GJBSSH)</summary>
        public void barButtonItem50_ItemClick(object sender, EventArgs e)
        {
            // the client has no screen for this item
        }

        /// <summary>日常开支登记 (CW_RCKZDJGL)</summary>
        public void barButtonItem51_ItemClick(object sender, EventArgs e)
        {
            // the client has no screen for this item
        }

        /// <summary>往来账查询 (CW_DWWLZCX)</summary>
        public void barButtonItem52_ItemClick(object sender, EventArgs e)
        {
            // the client has no screen for this item
        }

        /// <summary>工人工时统计 (BB_GSTJ)</summary>
        public void barButtonItem53_ItemClick(object sender, EventArgs e)
        {
            // the client has no screen for this item
        }

        /// <summary>车辆维修统计 (YW_CLWXTJ)</summary>
        public void barButtonItem55_ItemClick(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.HC.frmVehicleRepairTotal());
        }

        /// <summary>客户价值统计 (BB_KFJZPH)</summary>
        public void barButtonItem62_ItemClick(object sender, EventArgs e)
        {
            // the client has no screen for this item
        }

        /// <summary>业务汇总统计 (BB_YYSJTJ)</summary>
        public void barButtonItem65_ItemClick(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.almevio.Query.Operation_Total());
        }

        /// <summary>库存统计 (KF_PJKCCX)</summary>
        public void barButtonItem71_ItemClick(object sender, EventArgs e)
        {
            // the client has no screen for this item
        }

        /// <summary>利润比分析 (BB_LRBFX)</summary>
        public void barButtonItem76_ItemClick(object sender, EventArgs e)
        {
            // the client has no screen for this item
        }

        /// <summary>收支明细账目 (BB_DWSZTJ)</summary>
        public void barButtonItem84_ItemClick(object sender, EventArgs e)
        {
            // the client has no screen for this item
        }

        /// <summary>业务数据曲线 (BB_YWSJQXT)</summary>
        public void barButtonItem89_ItemClick(object sender, EventArgs e)
        {
            // the client has no screen for this item
        }

        /// <summary>配件金额曲线 (BB_PJJEQXT)</summary>
        public void barButtonItem91_ItemClick(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.almevio.Query.PeiJian_Money());
        }

        /// <summary>客户满意度统计与分析 (BB_KFMYTJFX)</summary>
        public void barButtonItem92_ItemClick(object sender, EventArgs e)
        {
            // the client has no screen for this item
        }

        /// <summary>回访统计与分析 (BB_HFTJFX)</summary>
        public void barButtonItem93_ItemClick(object sender, EventArgs e)
        {
            // the client has no screen for this item
        }

        /// <summary>出门单 (frmSingleVehicleReceive 的出门单按钮)</summary>
        public void barButtonItem161_ItemClick(object sender, EventArgs e)
        {
            // 出门单: the plate is typed in the dialog (the caller, 单车收款, hands none over)
            ShowDialogChild(new Forms.ixnedor.frmSingleOutPrint(""));
        }

        #region 菜单: 没有导航按钮的窗口
        /// <summary>采购计划</summary>
        private void mnuAccessoryBuyPlan_Click(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.ixnedor.frmAccessoryBuyPlan());
        }

        /// <summary>采购退货</summary>
        private void mnuAccessoryStockReturn_Click(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.ixnedor.frmAccessoryStockReturn());
        }

        /// <summary>库存报警</summary>
        private void mnuStockAlarm_Click(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.ixnedor.frmStockAlarm());
        }

        /// <summary>库存盘点</summary>
        private void mnuStockCheck_Click(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.ixnedor.frmStockCheck());
        }

        /// <summary>死货查询</summary>
        private void mnuNotUseAccessory_Click(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.HC.frmNotUseAccessory_Stock_Query());
        }

        /// <summary>领用退库</summary>
        private void mnuAccessoryUserReturn_Click(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.ixnedor.frmAccessoryUserReturn());
        }

        /// <summary>销售退库</summary>
        private void mnuAccessorySellReturn_Click(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.ixnedor.frmAccessorySellReturn());
        }

        /// <summary>内部领用</summary>
        private void mnuAccessoryLingYong_Click(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.ixnedor.AccessoryLingYong());
        }

        /// <summary>内部领用退库</summary>
        private void mnuAccessoryInnerUsedReturn_Click(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.ixnedor.frmAccessoryInnerUsedReturn());
        }

        /// <summary>返修退库</summary>
        private void mnuRepairReturn_Click(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.HC.frmRepairReturn());
        }

        /// <summary>系统设置</summary>
        private void mnuSystemCfg_Click(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.ixnedor.frmSystemCfg());
        }

        /// <summary>基础数据维护</summary>
        private void mnuBaseDataMaintain_Click(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.ixnedor.frmBaseDataMaintain());
        }

        /// <summary>部门与员工</summary>
        private void mnuDepartment_Click(object sender, EventArgs e)
        {
            ShowMdiChild(() => new frmDepartment());
        }

        /// <summary>数据备份与恢复</summary>
        private void mnuBackupRecovery_Click(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.Base.frmBackupRecovery());
        }

        /// <summary>消息提醒</summary>
        private void mnuMessageReminding_Click(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.frmMessageReminding());
        }

        /// <summary>车辆提醒</summary>
        private void mnuCarAwoke_Click(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.almevio.INFOR.Car_Awoke { CorpNO_type = "保养提醒" });
        }

        /// <summary>数据导入</summary>
        private void mnuImportData_Click(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.almevio.QICHU_zhangwu.ImportData("financial"));
        }

        /// <summary>会员快捷操作</summary>
        private void mnuRmemberShortCut_Click(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.HC.frmRmemberShortCut());
        }

        /// <summary>保险业务登记</summary>
        private void mnuInsurance_Click(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.Hc.frmInsurance());
        }

        /// <summary>保单管理</summary>
        private void mnuWritePolicy_Click(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.Alvivik.frmWritePolicy());
        }

        /// <summary>索赔单管理</summary>
        private void mnuWriteInsuranceCounterClaim_Click(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.Alvivik.frmWriteInsuranceCounterClaim());
        }

        /// <summary>车辆信息管理</summary>
        private void mnuJBXX_Click(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.almevio.TWO_MAINTENANCE.JBXX());
        }

        /// <summary>车辆登记</summary>
        private void mnuJBXX_ADD_Click(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.almevio.TWO_MAINTENANCE.JBXX_ADD { Sate = "1" });
        }

        /// <summary>二级维护录入</summary>
        private void mnuXtraForm1_Click(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.TWO.XtraForm1());
        }

        /// <summary>单车日报表</summary>
        private void mnuOneCar_Click(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.almevio.Query.One_Car());
        }

        /// <summary>内部领用统计</summary>
        private void mnuAccessoryNeiBuTatol_Click(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.almevio.Query.AccessoryNeiBuTatol());
        }

        /// <summary>添加材料工时统计</summary>
        private void mnuFakeDatum_Click(object sender, EventArgs e)
        {
            ShowMdiChild(() => new Forms.almevio.Query.Fake_Datum());
        }

        #endregion
    }
}
