using System;

namespace GMIS_Client.Reports.TWO
{
    public class TWO_SANLIANDAN_THREE : DevExpress.XtraReports.UI.XtraReport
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

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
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
            this.xrPictureBox19 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox20 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox21 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox22 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox23 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox24 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox25 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrPictureBox31 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox30 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox29 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrPictureBox28 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox27 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox26 = new DevExpress.XtraReports.UI.XRPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Height = 0;
            this.Detail.Name = "Detail";
            // 
            // xrPictureBox8
            // 
            this.xrPictureBox8.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox8.Location = new System.Drawing.Point(358, 156);
            this.xrPictureBox8.Name = "xrPictureBox8";
            this.xrPictureBox8.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox8.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox1.Location = new System.Drawing.Point(608, 156);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox2.Location = new System.Drawing.Point(367, 186);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox3
            // 
            this.xrPictureBox3.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox3.Location = new System.Drawing.Point(608, 186);
            this.xrPictureBox3.Name = "xrPictureBox3";
            this.xrPictureBox3.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox4
            // 
            this.xrPictureBox4.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox4.Location = new System.Drawing.Point(367, 217);
            this.xrPictureBox4.Name = "xrPictureBox4";
            this.xrPictureBox4.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox4.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox5
            // 
            this.xrPictureBox5.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox5.Location = new System.Drawing.Point(608, 217);
            this.xrPictureBox5.Name = "xrPictureBox5";
            this.xrPictureBox5.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox5.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox6
            // 
            this.xrPictureBox6.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox6.Location = new System.Drawing.Point(567, 250);
            this.xrPictureBox6.Name = "xrPictureBox6";
            this.xrPictureBox6.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox6.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox7
            // 
            this.xrPictureBox7.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox7.Location = new System.Drawing.Point(367, 283);
            this.xrPictureBox7.Name = "xrPictureBox7";
            this.xrPictureBox7.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox7.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox9
            // 
            this.xrPictureBox9.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox9.Location = new System.Drawing.Point(367, 318);
            this.xrPictureBox9.Name = "xrPictureBox9";
            this.xrPictureBox9.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox9.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox10
            // 
            this.xrPictureBox10.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox10.Location = new System.Drawing.Point(367, 355);
            this.xrPictureBox10.Name = "xrPictureBox10";
            this.xrPictureBox10.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox10.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox11
            // 
            this.xrPictureBox11.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox11.Location = new System.Drawing.Point(367, 392);
            this.xrPictureBox11.Name = "xrPictureBox11";
            this.xrPictureBox11.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox11.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox12
            // 
            this.xrPictureBox12.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox12.Location = new System.Drawing.Point(325, 450);
            this.xrPictureBox12.Name = "xrPictureBox12";
            this.xrPictureBox12.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox12.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox13
            // 
            this.xrPictureBox13.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox13.Location = new System.Drawing.Point(600, 450);
            this.xrPictureBox13.Name = "xrPictureBox13";
            this.xrPictureBox13.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox13.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox14
            // 
            this.xrPictureBox14.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox14.Location = new System.Drawing.Point(292, 483);
            this.xrPictureBox14.Name = "xrPictureBox14";
            this.xrPictureBox14.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox14.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox15
            // 
            this.xrPictureBox15.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox15.Location = new System.Drawing.Point(292, 517);
            this.xrPictureBox15.Name = "xrPictureBox15";
            this.xrPictureBox15.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox15.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox16
            // 
            this.xrPictureBox16.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox16.Location = new System.Drawing.Point(492, 483);
            this.xrPictureBox16.Name = "xrPictureBox16";
            this.xrPictureBox16.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox16.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox17
            // 
            this.xrPictureBox17.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox17.Location = new System.Drawing.Point(492, 517);
            this.xrPictureBox17.Name = "xrPictureBox17";
            this.xrPictureBox17.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox17.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox18
            // 
            this.xrPictureBox18.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox18.Location = new System.Drawing.Point(622, 483);
            this.xrPictureBox18.Name = "xrPictureBox18";
            this.xrPictureBox18.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox18.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox19
            // 
            this.xrPictureBox19.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox19.Location = new System.Drawing.Point(622, 517);
            this.xrPictureBox19.Name = "xrPictureBox19";
            this.xrPictureBox19.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox19.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox20
            // 
            this.xrPictureBox20.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox20.Location = new System.Drawing.Point(317, 550);
            this.xrPictureBox20.Name = "xrPictureBox20";
            this.xrPictureBox20.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox20.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox21
            // 
            this.xrPictureBox21.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox21.Location = new System.Drawing.Point(317, 580);
            this.xrPictureBox21.Name = "xrPictureBox21";
            this.xrPictureBox21.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox21.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox22
            // 
            this.xrPictureBox22.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox22.Location = new System.Drawing.Point(533, 550);
            this.xrPictureBox22.Name = "xrPictureBox22";
            this.xrPictureBox22.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox22.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox23
            // 
            this.xrPictureBox23.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox23.Location = new System.Drawing.Point(533, 583);
            this.xrPictureBox23.Name = "xrPictureBox23";
            this.xrPictureBox23.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox23.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox24
            // 
            this.xrPictureBox24.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox24.Location = new System.Drawing.Point(350, 600);
            this.xrPictureBox24.Name = "xrPictureBox24";
            this.xrPictureBox24.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox24.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox25
            // 
            this.xrPictureBox25.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox25.Location = new System.Drawing.Point(350, 633);
            this.xrPictureBox25.Name = "xrPictureBox25";
            this.xrPictureBox25.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox25.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrLabel12,
            this.xrLabel11,
            this.xrLabel10,
            this.xrLabel20,
            this.xrLine3,
            this.xrLine1,
            this.xrPictureBox31,
            this.xrPictureBox30,
            this.xrPictureBox29,
            this.xrLine2,
            this.xrPictureBox28,
            this.xrPictureBox27,
            this.xrPictureBox26,
            this.xrPictureBox25,
            this.xrPictureBox24,
            this.xrPictureBox23,
            this.xrPictureBox22,
            this.xrPictureBox21,
            this.xrPictureBox20,
            this.xrPictureBox19,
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
            this.xrPictureBox8});
            this.PageHeader.Height = 961;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.Location = new System.Drawing.Point(483, 92);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.ParentStyleUsing.UseBorders = false;
            this.xrLabel1.ParentStyleUsing.UseFont = false;
            this.xrLabel1.Size = new System.Drawing.Size(92, 17);
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel12.Location = new System.Drawing.Point(617, 944);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.ParentStyleUsing.UseBorders = false;
            this.xrLabel12.ParentStyleUsing.UseFont = false;
            this.xrLabel12.Size = new System.Drawing.Size(25, 17);
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel11.Location = new System.Drawing.Point(575, 944);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.ParentStyleUsing.UseBorders = false;
            this.xrLabel11.ParentStyleUsing.UseFont = false;
            this.xrLabel11.Size = new System.Drawing.Size(25, 17);
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel10.Location = new System.Drawing.Point(525, 944);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.ParentStyleUsing.UseBorders = false;
            this.xrLabel10.ParentStyleUsing.UseFont = false;
            this.xrLabel10.Size = new System.Drawing.Size(33, 17);
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel20.Location = new System.Drawing.Point(192, 892);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.ParentStyleUsing.UseBorders = false;
            this.xrLabel20.ParentStyleUsing.UseFont = false;
            this.xrLabel20.Size = new System.Drawing.Size(192, 17);
            this.xrLabel20.Text = "经检验合格出厂";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine3
            // 
            this.xrLine3.Location = new System.Drawing.Point(475, 792);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.Size = new System.Drawing.Size(33, 25);
            // 
            // xrLine1
            // 
            this.xrLine1.Location = new System.Drawing.Point(333, 792);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.Size = new System.Drawing.Size(25, 25);
            // 
            // xrPictureBox31
            // 
            this.xrPictureBox31.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox31.Location = new System.Drawing.Point(617, 783);
            this.xrPictureBox31.Name = "xrPictureBox31";
            this.xrPictureBox31.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox31.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox30
            // 
            this.xrPictureBox30.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox30.Location = new System.Drawing.Point(583, 758);
            this.xrPictureBox30.Name = "xrPictureBox30";
            this.xrPictureBox30.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox30.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox29
            // 
            this.xrPictureBox29.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox29.Location = new System.Drawing.Point(350, 758);
            this.xrPictureBox29.Name = "xrPictureBox29";
            this.xrPictureBox29.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox29.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLine2
            // 
            this.xrLine2.Location = new System.Drawing.Point(650, 738);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.Size = new System.Drawing.Size(25, 25);
            // 
            // xrPictureBox28
            // 
            this.xrPictureBox28.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox28.Location = new System.Drawing.Point(475, 733);
            this.xrPictureBox28.Name = "xrPictureBox28";
            this.xrPictureBox28.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox28.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox27
            // 
            this.xrPictureBox27.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox27.Location = new System.Drawing.Point(292, 742);
            this.xrPictureBox27.Name = "xrPictureBox27";
            this.xrPictureBox27.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox27.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox26
            // 
            this.xrPictureBox26.Image = global::GMIS_Client.Properties.Resources.check;
            this.xrPictureBox26.Location = new System.Drawing.Point(550, 633);
            this.xrPictureBox26.Name = "xrPictureBox26";
            this.xrPictureBox26.Size = new System.Drawing.Size(30, 30);
            this.xrPictureBox26.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // TWO_SANLIANDAN_THREE
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader});
            this.Margins = new System.Drawing.Printing.Margins(51, 99, 32, 51);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Tag = "fix";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.TWO_SANLIANDAN_THREE_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        public TWO_SANLIANDAN_THREE()
        {
            InitializeComponent();
            
        }

        public void SetParameter(string OPERATION_ID)
        {
            try
            {
                System.Data.DataTable dataTable = GLOBAL.s_CurrentDBA.ExecuteQueryTable("TWO_HEGEZHENG_QUERY", new object[] { OPERATION_ID });
                if (null != dataTable && dataTable.Rows.Count > 0)
                {
                    xrLabel1.Text = dataTable.Rows[0]["VEHICLE_NUMBER_PLATE"].ToString();
                    xrLabel10.Text = DateTime.Now.ToString("yyyy");
                    xrLabel11.Text = DateTime.Now.ToString("MM");
                    xrLabel12.Text = DateTime.Now.ToString("dd");
                }                
            }
            catch
            {
                MsgBox.Show("初始化失败！");
            }
        }

        private void TWO_SANLIANDAN_THREE_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {

        }

        #region 变量

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox8;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox4;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox5;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox6;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox7;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox9;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox10;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox11;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox12;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox13;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox14;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox15;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox16;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox17;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox18;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox19;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox20;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox21;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox22;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox23;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox24;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox25;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox28;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox27;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox26;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox31;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox30;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox29;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        #endregion
    }
}
