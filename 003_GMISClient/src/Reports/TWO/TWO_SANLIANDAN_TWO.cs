/*
 * Builds a fixed A4 printed form and fills in one value from the database. Every element sits in
 * the page header band. There are two bold text labels and two columns of 30x30 picture boxes at
 * x=300 and x=617, each showing a design-time check or delect image. After construction, a caller
 * invokes SetParameter with an operation id. It runs a named query and copies the first row's
 * VEHICLE_NUMBER_PLATE into xrLabel1. The images themselves are set only in InitializeComponent,
 * so they print the same for every record.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace GMIS_Client.Reports.TWO
{
    /// <summary>
    /// 合格证
    /// </summary>
    public class TWO_SANLIANDAN_TWO : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The detail band has height 0 and no controls, so the form prints only the header band,
        /// whatever data is bound.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        /// <summary>
        /// These picture boxes form rows about 31 to 34 units apart, starting at y=142. The lowest
        /// is at y=1006, and 1006+30=1036 stays inside the 1038-unit header.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox8;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox34;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox33;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox32;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox30;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox28;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox27;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox26;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox24;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox22;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox21;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox20;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox18;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox17;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox16;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox15;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox14;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox13;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox12;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox11;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox10;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox9;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox7;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox6;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox5;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox4;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox19;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox23;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox25;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox29;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox31;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox37;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox36;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox35;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox38;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox46;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox45;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox44;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox43;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox42;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox41;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox40;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox39;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox47;
        /// <summary>
        /// Holds components created by the designer; Dispose releases them when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before SetParameter, because SetParameter writes to
        /// xrLabel1, which InitializeComponent creates.
        /// </summary>
        public TWO_SANLIANDAN_TWO()
        {
            //
            // 必须调用此方法来支持设计器
            //
            InitializeComponent();
        }

        //赋值
        public void SetParameter(string OPERATION_ID) 
        {
            // Starts as null so the null check below still works if the query returns nothing.
            System.Data.DataTable table = null;
            try 
            {
                // The query name and a single-element argument array are passed to the shared
                // database accessor; OPERATION_ID is its only parameter.
                table = GLOBAL.s_CurrentDBA.ExecuteQueryTable("TWO_HEGEZHENG_QUERY", 
                    new object[] { OPERATION_ID });
                
                // If there are no rows or no table, xrLabel1 keeps its empty designer text and no
                // message appears. Only an exception reaches the catch.
                if (table != null && table.Rows.Count > 0) 
                {
                    // Only the first row is read; any further rows are ignored. If the column is
                    // missing, an exception is thrown and the catch shows the failure message.
                    xrLabel1.Text = table.Rows[0]["VEHICLE_NUMBER_PLATE"].ToString();
                }

            } catch { MsgBox.Show("初始化失败！"); }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base report releases its bands and controls after the local container has been
            // disposed.
            base.Dispose(disposing);
        }

        #region 设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox8 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox3 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox4 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox5 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox6 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox7 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox9 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox10 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox11 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox12 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox13 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox14 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox15 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox16 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox17 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox18 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox20 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox21 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox22 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox24 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox26 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox27 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox28 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox30 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox32 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox33 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox34 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox31 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox29 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox25 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox23 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox19 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox35 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox36 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox37 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox38 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox39 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox40 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox41 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox42 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox43 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox44 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox45 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox46 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox47 = new DevExpress.XtraReports.UI.XRPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Height = 0;
            this.Detail.Name = "Detail";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox47,
            this.xrPictureBox46,
            this.xrPictureBox45,
            this.xrPictureBox44,
            this.xrPictureBox43,
            this.xrPictureBox42,
            this.xrPictureBox41,
            this.xrPictureBox40,
            this.xrPictureBox39,
            this.xrPictureBox38,
            this.xrPictureBox37,
            this.xrPictureBox36,
            this.xrPictureBox35,
            this.xrPictureBox19,
            this.xrPictureBox23,
            this.xrPictureBox25,
            this.xrPictureBox29,
            this.xrPictureBox31,
            this.xrPictureBox34,
            this.xrPictureBox33,
            this.xrPictureBox32,
            this.xrPictureBox30,
            this.xrPictureBox28,
            this.xrPictureBox27,
            this.xrPictureBox26,
            this.xrPictureBox24,
            this.xrPictureBox22,
            this.xrPictureBox21,
            this.xrPictureBox20,
            this.xrPictureBox18,
            this.xrPictureBox17,
            this.xrPictureBox16,
            this.xrPictureBox15,
            this.xrPictureBox14,
            this.xrPictureBox13,
            this.xrPictureBox12,
            this.xrPictureBox11,
            this.xrPictureBox10,
            this.xrPictureBox9,
            this.xrPictureBox7,
            this.xrPictureBox6,
            this.xrPictureBox5,
            this.xrPictureBox4,
            this.xrPictureBox3,
            this.xrPictureBox2,
            this.xrPictureBox1,
            this.xrPictureBox8,
            this.xrLabel2,
            this.xrLabel1});
            this.PageHeader.Height = 1038;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.Location = new System.Drawing.Point(442, 83);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.ParentStyleUsing.UseBorders = false;
            this.xrLabel1.ParentStyleUsing.UseFont = false;
            this.xrLabel1.Size = new System.Drawing.Size(92, 17);
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.Location = new System.Drawing.Point(150, 83);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.ParentStyleUsing.UseBorders = false;
            this.xrLabel2.ParentStyleUsing.UseFont = false;
            this.xrLabel2.Size = new System.Drawing.Size(92, 17);
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox8
            // 
            this.xrPictureBox8.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox8.Location = new System.Drawing.Point(300, 142);
            this.xrPictureBox8.Name = "xrPictureBox8";
            this.xrPictureBox8.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox8.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox1.Location = new System.Drawing.Point(617, 142);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox2.Location = new System.Drawing.Point(300, 173);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox3
            // 
            this.xrPictureBox3.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox3.Location = new System.Drawing.Point(617, 173);
            this.xrPictureBox3.Name = "xrPictureBox3";
            this.xrPictureBox3.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox4
            // 
            this.xrPictureBox4.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox4.Location = new System.Drawing.Point(300, 204);
            this.xrPictureBox4.Name = "xrPictureBox4";
            this.xrPictureBox4.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox4.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox5
            // 
            this.xrPictureBox5.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox5.Location = new System.Drawing.Point(617, 204);
            this.xrPictureBox5.Name = "xrPictureBox5";
            this.xrPictureBox5.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox5.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox6
            // 
            this.xrPictureBox6.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox6.Location = new System.Drawing.Point(300, 235);
            this.xrPictureBox6.Name = "xrPictureBox6";
            this.xrPictureBox6.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox6.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox7
            // 
            this.xrPictureBox7.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox7.Location = new System.Drawing.Point(617, 235);
            this.xrPictureBox7.Name = "xrPictureBox7";
            this.xrPictureBox7.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox7.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox9
            // 
            this.xrPictureBox9.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox9.Location = new System.Drawing.Point(300, 268);
            this.xrPictureBox9.Name = "xrPictureBox9";
            this.xrPictureBox9.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox9.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox10
            // 
            this.xrPictureBox10.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox10.Location = new System.Drawing.Point(617, 268);
            this.xrPictureBox10.Name = "xrPictureBox10";
            this.xrPictureBox10.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox10.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox11
            // 
            this.xrPictureBox11.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox11.Location = new System.Drawing.Point(300, 300);
            this.xrPictureBox11.Name = "xrPictureBox11";
            this.xrPictureBox11.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox11.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox12
            // 
            this.xrPictureBox12.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox12.Location = new System.Drawing.Point(617, 300);
            this.xrPictureBox12.Name = "xrPictureBox12";
            this.xrPictureBox12.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox12.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox13
            // 
            this.xrPictureBox13.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox13.Location = new System.Drawing.Point(300, 332);
            this.xrPictureBox13.Name = "xrPictureBox13";
            this.xrPictureBox13.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox13.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox14
            // 
            this.xrPictureBox14.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox14.Location = new System.Drawing.Point(617, 332);
            this.xrPictureBox14.Name = "xrPictureBox14";
            this.xrPictureBox14.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox14.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox15
            // 
            this.xrPictureBox15.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox15.Location = new System.Drawing.Point(300, 365);
            this.xrPictureBox15.Name = "xrPictureBox15";
            this.xrPictureBox15.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox15.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox16
            // 
            this.xrPictureBox16.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox16.Location = new System.Drawing.Point(617, 365);
            this.xrPictureBox16.Name = "xrPictureBox16";
            this.xrPictureBox16.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox16.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox17
            // 
            this.xrPictureBox17.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox17.Location = new System.Drawing.Point(300, 397);
            this.xrPictureBox17.Name = "xrPictureBox17";
            this.xrPictureBox17.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox17.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox18
            // 
            this.xrPictureBox18.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox18.Location = new System.Drawing.Point(617, 397);
            this.xrPictureBox18.Name = "xrPictureBox18";
            this.xrPictureBox18.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox18.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox20
            // 
            this.xrPictureBox20.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox20.Location = new System.Drawing.Point(617, 429);
            this.xrPictureBox20.Name = "xrPictureBox20";
            this.xrPictureBox20.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox20.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox21
            // 
            this.xrPictureBox21.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox21.Location = new System.Drawing.Point(300, 461);
            this.xrPictureBox21.Name = "xrPictureBox21";
            this.xrPictureBox21.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox21.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox22
            // 
            this.xrPictureBox22.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox22.Location = new System.Drawing.Point(617, 461);
            this.xrPictureBox22.Name = "xrPictureBox22";
            this.xrPictureBox22.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox22.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox24
            // 
            this.xrPictureBox24.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox24.Location = new System.Drawing.Point(617, 494);
            this.xrPictureBox24.Name = "xrPictureBox24";
            this.xrPictureBox24.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox24.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox26
            // 
            this.xrPictureBox26.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox26.Location = new System.Drawing.Point(617, 526);
            this.xrPictureBox26.Name = "xrPictureBox26";
            this.xrPictureBox26.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox26.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox27
            // 
            this.xrPictureBox27.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox27.Location = new System.Drawing.Point(300, 558);
            this.xrPictureBox27.Name = "xrPictureBox27";
            this.xrPictureBox27.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox27.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox28
            // 
            this.xrPictureBox28.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox28.Location = new System.Drawing.Point(617, 558);
            this.xrPictureBox28.Name = "xrPictureBox28";
            this.xrPictureBox28.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox28.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox30
            // 
            this.xrPictureBox30.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox30.Location = new System.Drawing.Point(617, 591);
            this.xrPictureBox30.Name = "xrPictureBox30";
            this.xrPictureBox30.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox30.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox32
            // 
            this.xrPictureBox32.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox32.Location = new System.Drawing.Point(617, 623);
            this.xrPictureBox32.Name = "xrPictureBox32";
            this.xrPictureBox32.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox32.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox33
            // 
            this.xrPictureBox33.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox33.Location = new System.Drawing.Point(300, 655);
            this.xrPictureBox33.Name = "xrPictureBox33";
            this.xrPictureBox33.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox33.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox34
            // 
            this.xrPictureBox34.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox34.Location = new System.Drawing.Point(617, 655);
            this.xrPictureBox34.Name = "xrPictureBox34";
            this.xrPictureBox34.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox34.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox31
            // 
            this.xrPictureBox31.Image = global::GMIS_Client.Properties.Resources.delect;
            this.xrPictureBox31.Location = new System.Drawing.Point(300, 623);
            this.xrPictureBox31.Name = "xrPictureBox31";
            this.xrPictureBox31.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox31.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox29
            // 
            this.xrPictureBox29.Image = global::GMIS_Client.Properties.Resources.delect;
            this.xrPictureBox29.Location = new System.Drawing.Point(300, 591);
            this.xrPictureBox29.Name = "xrPictureBox29";
            this.xrPictureBox29.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox29.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox25
            // 
            this.xrPictureBox25.Image = global::GMIS_Client.Properties.Resources.delect;
            this.xrPictureBox25.Location = new System.Drawing.Point(300, 526);
            this.xrPictureBox25.Name = "xrPictureBox25";
            this.xrPictureBox25.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox25.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox23
            // 
            this.xrPictureBox23.Image = global::GMIS_Client.Properties.Resources.delect;
            this.xrPictureBox23.Location = new System.Drawing.Point(300, 494);
            this.xrPictureBox23.Name = "xrPictureBox23";
            this.xrPictureBox23.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox23.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox19
            // 
            this.xrPictureBox19.Image = global::GMIS_Client.Properties.Resources.delect;
            this.xrPictureBox19.Location = new System.Drawing.Point(300, 429);
            this.xrPictureBox19.Name = "xrPictureBox19";
            this.xrPictureBox19.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox19.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox35
            // 
            this.xrPictureBox35.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox35.Location = new System.Drawing.Point(300, 688);
            this.xrPictureBox35.Name = "xrPictureBox35";
            this.xrPictureBox35.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox35.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox36
            // 
            this.xrPictureBox36.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox36.Location = new System.Drawing.Point(300, 767);
            this.xrPictureBox36.Name = "xrPictureBox36";
            this.xrPictureBox36.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox36.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox37
            // 
            this.xrPictureBox37.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox37.Location = new System.Drawing.Point(617, 708);
            this.xrPictureBox37.Name = "xrPictureBox37";
            this.xrPictureBox37.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox37.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox38
            // 
            this.xrPictureBox38.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox38.Location = new System.Drawing.Point(617, 742);
            this.xrPictureBox38.Name = "xrPictureBox38";
            this.xrPictureBox38.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox38.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox39
            // 
            this.xrPictureBox39.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox39.Location = new System.Drawing.Point(300, 808);
            this.xrPictureBox39.Name = "xrPictureBox39";
            this.xrPictureBox39.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox39.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox40
            // 
            this.xrPictureBox40.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox40.Location = new System.Drawing.Point(300, 842);
            this.xrPictureBox40.Name = "xrPictureBox40";
            this.xrPictureBox40.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox40.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox41
            // 
            this.xrPictureBox41.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox41.Location = new System.Drawing.Point(300, 892);
            this.xrPictureBox41.Name = "xrPictureBox41";
            this.xrPictureBox41.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox41.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox42
            // 
            this.xrPictureBox42.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox42.Location = new System.Drawing.Point(300, 940);
            this.xrPictureBox42.Name = "xrPictureBox42";
            this.xrPictureBox42.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox42.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox43
            // 
            this.xrPictureBox43.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox43.Location = new System.Drawing.Point(300, 973);
            this.xrPictureBox43.Name = "xrPictureBox43";
            this.xrPictureBox43.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox43.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox44
            // 
            this.xrPictureBox44.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox44.Location = new System.Drawing.Point(300, 1006);
            this.xrPictureBox44.Name = "xrPictureBox44";
            this.xrPictureBox44.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox44.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox45
            // 
            this.xrPictureBox45.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox45.Location = new System.Drawing.Point(617, 808);
            this.xrPictureBox45.Name = "xrPictureBox45";
            this.xrPictureBox45.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox45.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox46
            // 
            this.xrPictureBox46.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox46.Location = new System.Drawing.Point(617, 842);
            this.xrPictureBox46.Name = "xrPictureBox46";
            this.xrPictureBox46.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox46.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox47
            // 
            this.xrPictureBox47.Image = global::GMIS_Client.Properties.Resources.delect;
            this.xrPictureBox47.Location = new System.Drawing.Point(617, 875);
            this.xrPictureBox47.Name = "xrPictureBox47";
            this.xrPictureBox47.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox47.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // TWO_SANLIANDAN_TWO
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader});
            this.Margins = new System.Drawing.Printing.Margins(51, 124, 32, 51);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Tag = "fix";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
