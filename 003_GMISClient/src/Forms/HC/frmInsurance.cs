/*
 * A Windows form for entering or editing a vehicle insurance registration. Each constructor runs
 * Init, which clears the input controls, loads insurance items and employees for the current
 * repair station, and builds an empty table for the per-item insurance lines. The constructors
 * then apply their own values after Init, because Init would otherwise blank them. One constructor
 * opens an existing registration number, one prefills vehicle and policy fields, and the default
 * one first checks a permission code.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using GMIS_Client;

namespace GMIS_Client.Forms.Hc
{
    public partial class frmInsurance : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the per-item insurance lines. Its columns are defined in Init and it is bound
        /// through bs_InsuranceDetail.
        /// </summary>
        private DataTable dtInsuranceDetail = null;
        private DataTable dtInsuraceItem = null;
        private DataTable dtVehiclePlateNumber = null;
        private DataTable dtLinkMan = null;
        private DataTable dtInsurancedMan = null;
        private DataTable dtVehicleMode = null;
        private DataTable dt_InsuranceCompany = null;
        private DataTable m_dtAllUser = null;

        private DataTable dtInsuranceSlip = null;
        private string InsuranceSlip_ID = "";

        private string RegistNumber = "";

        private int OptMode = 0;
        private decimal businessInsuranceTotal = 0;
        
        public frmInsurance()
        {
            // Without this permission a warning is shown and Close is called. InitializeComponent
            // and Init are then skipped, so no controls are built and no data is loaded.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("SP_TBDTX"))
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

                this.Close();
            }
            else
            {
                InitializeComponent();
                Init();
            }
        }

        public frmInsurance(object registNumber)
        {
            InitializeComponent();

            Init();

            // This is set after Init, because Init clears ck_Modify at its end. Assigning it
            // earlier would be undone.
            ck_Modify.Checked = true;

            // Choosing the given registration number in the lookup editor is how an existing
            // record is opened in this constructor.
            lue_RegistNumber.EditValue = registNumber;
        }

        public frmInsurance(bool isClaimSlipSaved, object plateNumber, object carOwner, object carType, 
            string idCard, string connectPhone, string engineNumber, string vehicleFrame, object insuranceCompany,
            string insuranceNumber, object insurancedMan)
        {
            InitializeComponent();

            Init();
            
            // These fields are filled after Init, because Init resets every one of them to empty.
            lue_PlateNumber.EditValue   = plateNumber;
            tb_InsuranceNumber.Text     = insuranceNumber;
            lue_CarOwner.EditValue      = carOwner;
            lue_CarType.EditValue       = carType;
            tb_IDCard.Text              = idCard;
            tb_ContactPhone.Text        = connectPhone;
            tb_EngineNumber.Text        = engineNumber;
            tb_VehicleFrame.Text        = vehicleFrame;
            lue_InsuranceCompany.EditValue = insuranceCompany;
            tb_InsuranceNumber.Text     = insuranceNumber;
            lue_InsurancedMan.EditValue = insurancedMan;
        }

        private void frmInsurance_Load(object sender, System.EventArgs e)
        {
        }

        private void Init()
        {
            tb_InsuranceNumber.Text = "";

            lue_PlateNumber.Text       = "";
            lue_InsuranceCompany.Text  = "";
            lue_CarOwner.Text          = "";
            lue_CarType.Text           = "";
            lue_InsurancedMan.Text     = "";
            tb_ContactPhone.Text    = "";
            tb_IDCard.Text          = "";
            tb_VehicleFrame.Text    = "";
            tb_EngineNumber.Text    = "";
            textBoxX_REMARK.Text    = "";

            // The default state of a new entry is rb_Yes checked, every money spin editor at zero,
            // and all dates set to now.
            rb_Yes.Checked  = true;

            se_TravelTax.Value              = 0;
            se_TrafficInsurance.Value       = 0;
            se_TrafficInsuranceProceduresRate.Value = 0;
            se_TrafficInsuranceProcedures.Value     = 0;
            se_BusinessInsuranceTotal.Value         = 0;
            se_BusinessInsuranceProceduresRate.Value= 0;
            se_BusinessInsuranceProcedures.Value    = 0;
            se_ProceduresTotal.Value    = 0;
            se_InsuranceTotal.Value     = 0;

            de_RegistDate.EditValue = DateTime.Now;
            de_InsuranceBeginDate.EditValue = DateTime.Now;
            de_InsuranceEndDate.EditValue = DateTime.Now;
            // Insurance items come from a stored procedure that is passed the current user's
            // repair station ID.
            dtInsuraceItem = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_GetInsuranceItemAll",GLOBAL.s_CurrentUserSession.RepairStationID);
            bs_InsuranceItem.DataSource = dtInsuraceItem;


            // Employees are loaded for the same repair station, with DBNull as the second
            // procedure argument. The logged-in user's ID is then preselected as the user.
            m_dtAllUser = GLOBAL.s_CurrentDBA.ExecuteQueryTable("EMPLOYEE_DATA_GetList", GLOBAL.s_CurrentUserSession.RepairStationID,DBNull.Value);
            lueUser.Properties.DataSource = m_dtAllUser;
            lueUser.EditValue = GLOBAL.s_CurrentUserSession.UserID;


           
            // The detail table is built in code and starts empty. ID_FloatMoneyRate,
            // ID_InsuranceMoney, ID_Money and ID_NotDeductible are typed as decimal to hold money
            // values.
            dtInsuranceDetail = new DataTable("Tb_InsuranceItemDetail");
            dtInsuranceDetail.Columns.Add("ID_ID", typeof(System.Int32));
            dtInsuranceDetail.Columns.Add("ID_Name", typeof(System.String));
            dtInsuranceDetail.Columns.Add("ID_FloatMoneyRate", typeof(System.Decimal));
            dtInsuranceDetail.Columns.Add("ID_InsuranceMoney", typeof(System.Decimal));
            dtInsuranceDetail.Columns.Add("ID_Money", typeof(System.Decimal));
            dtInsuranceDetail.Columns.Add("ID_NotDeductible", typeof(System.Decimal));
            dtInsuranceDetail.Columns.Add("ID_Remark", typeof(System.String));
            dtInsuranceDetail.Columns.Add("ID_RepairStationID", typeof(System.String));
            bs_InsuranceDetail.DataSource = dtInsuranceDetail;

            // For a new entry, the read-only text box shows the registration number and is brought
            // to the front. The lookup editor used to pick an existing number is hidden.
            tb_RegistNumber.Visible = true;
            tb_RegistNumber.ReadOnly = true;
            tb_RegistNumber.BringToFront();
            lue_RegistNumber.Visible = false;

            GetNewRegistNumber();
            
            QueryVehiclePlateNumber();
            QueryLinkMan();
            QueryVehicleMode();
            QueryInsuranceCompany();
            QueryInsuranceSlip();

            // Clearing ck_Modify last leaves the form in new-entry mode once all lookups have
            // loaded.
            ck_Modify.Checked = false;
        }

    }
}
