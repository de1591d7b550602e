namespace GMIS_Client.Forms.Hc
{
    public partial class frmInsurance : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton_add;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton_YJCL;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton_close;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX lb_Title;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.GridLookUpEdit lue_InsurancedMan;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_InsuranceNumber;
        private DevExpress.XtraEditors.GridLookUpEdit lue_InsuranceCompany;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX12;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_VehicleFrame;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX_REMARK;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_EngineNumber;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_IDCard;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevExpress.XtraEditors.DateEdit de_InsuranceEndDate;
        private DevExpress.XtraEditors.DateEdit de_InsuranceBeginDate;
        private DevExpress.XtraEditors.DateEdit de_RegistDate;
        private DevExpress.XtraEditors.SpinEdit se_TravelTax;
        private DevExpress.XtraEditors.SpinEdit se_ProceduresTotal;
        private DevExpress.XtraEditors.SpinEdit se_BusinessInsuranceTotal;
        private DevExpress.XtraEditors.SpinEdit se_TrafficInsuranceProcedures;
        private DevExpress.XtraEditors.SpinEdit se_BusinessInsuranceProcedures;
        private DevExpress.XtraEditors.SpinEdit se_BusinessInsuranceProceduresRate;
        private DevExpress.XtraEditors.SpinEdit se_TrafficInsuranceProceduresRate;
        private DevExpress.XtraEditors.SpinEdit se_TrafficInsurance;
        private DevExpress.XtraEditors.SpinEdit se_InsuranceTotal;
        private DevExpress.XtraGrid.GridControl gc_Content;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_InsuranceItemDetail;
        private DevExpress.XtraGrid.Columns.GridColumn ID_Name;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit lue_InsuranceItemList;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_lue_InsuranceItem;
        private DevExpress.XtraGrid.Columns.GridColumn ID_FloatMoneyRate;
        private DevExpress.XtraGrid.Columns.GridColumn ID_InsuranceMoney;
        private DevExpress.XtraGrid.Columns.GridColumn ID_Money;
        private DevExpress.XtraGrid.Columns.GridColumn ID_Remark;
        private DevExpress.XtraGrid.Columns.GridColumn iiName;
        private DevExpress.XtraGrid.Columns.GridColumn InsuranceMoney;
        private DevExpress.XtraGrid.Columns.GridColumn Money;
        private System.Windows.Forms.BindingSource bs_InsuranceDetail;
        private System.Windows.Forms.BindingSource bs_InsuranceItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevExpress.XtraEditors.GridLookUpEdit lue_CarOwner;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.GridLookUpEdit lue_CarType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.GridLookUpEdit lue_PlateNumber;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_ContactPhone;
        private System.Windows.Forms.ToolStripButton tsb_Print;
        private DevExpress.XtraEditors.GridLookUpEdit lue_RegistNumber;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInnerDetail;
        private DevExpress.XtraGrid.Columns.GridColumn IS_RegistNumber;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_RegistNumber;
        private DevComponents.DotNetBar.LabelX lbl_Total;
        private DevExpress.XtraEditors.SpinEdit se_RealMoney;
        private DevComponents.DotNetBar.LabelX labelX25;
        public System.Windows.Forms.CheckBox ck_Modify;
        private DevExpress.XtraGrid.Columns.GridColumn IS_InsuranceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn ID_NotDeductible;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Delete;
        private DevComponents.DotNetBar.LabelX labelX18;
        private System.Windows.Forms.RadioButton rb_No;
        private System.Windows.Forms.RadioButton rb_Yes;
        private DevExpress.XtraEditors.LookUpEdit lueUser;
        private DevComponents.DotNetBar.LabelX lblBuyer;
    }
}
