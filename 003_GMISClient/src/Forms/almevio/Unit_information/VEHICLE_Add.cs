/*
 * Declares the controls of a DotNetBar Office2007-style form used to enter one record: plain text
 * boxes, DevExpress list, grid-list, date, spin and calculator editors, picture boxes with
 * buttons, and a file dialog. It also holds three string fields and overrides Dispose so the
 * form's component container is released before the base form disposes itself. Nothing here sets
 * up the controls, so the order of use is set by the code that creates them.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace GMIS_Client.Forms.almevio.Unit_information
{
    public partial class VEHICLE_Add : Office2007Form
    {
        /// <summary>
        /// None of these control fields has an initializer, so each stays null until some code
        /// assigns it; reading one before that throws a NullReferenceException.
        /// </summary>
        private GroupBox groupBox4;
        private PanelEx panelEx1;
        private ButtonX buttonX2;
        private ButtonX buttonX1;
        private TextBoxX textBox_CarNo;
        private LabelX labelX16;
        /// <summary>
        /// A LookUpEdit lets the user pick from a bound list rather than type free text, and its
        /// EditValue is null while nothing is chosen.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit look_chexing;
        private LabelX labelX46;
        private LabelX labelX22;
        private DevExpress.XtraEditors.LookUpEdit look_leibie;
        private LabelX labelX48;
        private LabelX labelX49;
        private DevExpress.XtraEditors.LookUpEdit look_baoxian;
        private LabelX labelX50;
        private DevExpress.XtraEditors.LookUpEdit look_shengchanshang;
        private LabelX labelX51;
        private LabelX labelX7;
        private TextBoxX textBox_ENGINE_NUM;
        private LabelX labelX8;
        private TextBoxX textBox_VIN;
        private LabelX labelX5;
        private TextBoxX textBox_colour;
        private DevExpress.XtraEditors.LookUpEdit comboBox_CXD;
        private LabelX labelX13;
        /// <summary>
        /// DevExpress DateEdit values can be empty, so code that reads them has to allow for a
        /// missing date.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateTime_BUY_DATE;
        private LabelX labelX12;
        private DevExpress.XtraEditors.DateEdit dateTime_INSURANCE_DUE;
        private LabelX labelX11;
        private DevExpress.XtraEditors.DateEdit dateTime_REPAIR_DUE;
        private LabelX labelX10;
        private DevExpress.XtraEditors.DateEdit dateTime_ANNUAL_VERYFICATION;
        private DevExpress.XtraEditors.DateEdit dateTime_MAINTAIN_DATE;
        private LabelX labelX43;
        private LabelX labelX3;
        private LabelX labelX1;
        /// <summary>
        /// A SpinEdit holds a decimal number that can also be typed directly.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit textBoxX_MILES;
        private LabelX labelX34;
        private LabelX labelX4;
        private DevExpress.XtraEditors.SpinEdit spinEdit_peoper_count;
        private LabelX labelX2;
        private LabelX labelX20;
        private LabelX labelX6;
        private TextBoxX textBoxX_xingzhi;
        private LabelX labelX18;
        private LabelX labelX17;
        private TextBoxX textBoxX_stop;
        private LabelX labelX15;
        private TextBoxX textBoxX_area;
        private LabelX labelX19;
        private ExpandablePanel expandablePanel1;
        private GroupBox groupBox3;
        /// <summary>
        /// CalcEdit fields take numbers through a drop-down calculator.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit calcEdit_CL;
        private DevExpress.XtraEditors.CalcEdit calcEdit_pailiang;
        private DevExpress.XtraEditors.CalcEdit calcEdit_weight;
        private GroupPanel groupPanel1;
        private TextBoxX txtRemark;
        private DevExpress.XtraEditors.LookUpEdit comboBox_JOB_TITLE;
        private GroupPanel groupPanel2;
        private TextBoxX textBoxX_anquanpeizhi;
        private DevExpress.XtraEditors.LookUpEdit textBox_NAME;
        private PanelEx panelEx3;
        private LabelX lookUpEdit1;
        private LabelX labelX14;
        private TextBoxX textBoxX1;
        /// <summary>
        /// A GridLookUpEdit shows its choices in a popup grid; this view and the three columns
        /// below are declared together with it.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit look_unit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_unint;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private ExpandablePanel expandablePanel2;
        private GroupBox groupBox1;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private PictureBox pictureBox1;
        /// <summary>
        /// A single file dialog is declared for the whole form.
        /// </summary>
        private OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit2;
        private LabelX labelX27;
        private DevExpress.XtraEditors.DateEdit datetime_OUT_FACTORY;
        private LabelX labelX21;
        private TextBoxX tb_VEHICLE_ENGINE_MODEL;
        private TextBoxX tb_VEHICLE_GEARBOX;
        private LabelX labelX23;
        private LabelX labelX9;
        /// <summary>
        /// These three strings have no initializer, so each is null until assigned.
        /// </summary>
        private string _corpNO;
        private string _sate;
        private string N_sate;
        protected override void Dispose(bool disposing)
        {
            // Managed parts are freed only on an explicit Dispose call, not on the finalizer path.
            // The null check covers a form that never created its component container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call must run whatever the branch above did, so the form's window handle
            // and child controls are still released.
            base.Dispose(disposing);
        }
    }
}
