/*
 * Shows a navigation panel of image buttons that open program functions through the main form. The
 * constructor builds the controls and enables each button only when the current session grants the
 * permission code in its Tag. It then records the starting size as the scaling base, and when the
 * session's BANBEN_SATE is "1" it hides four buttons and four pictures and shifts two of the rest
 * left. Resize rescales the buttons and pictures against that base and stores the new size as the
 * next base. Click, mouse enter and mouse leave all switch on the button's Name. Click calls a
 * handler on GLOBAL.s_AppMainForm, enter writes a description into a label on the owning form, and
 * leave restores the text colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GMIS_Client.Forms.Navigation
{
    public class UserControlMain : UserControl
    {
        private System.Windows.Forms.PictureBox pictureBox2;
        /// <summary>
        /// Each ButtonX keeps two roles: its Name is the switch key in all three handlers, and its
        /// Tag is the permission code checked in the constructor and SetPrivilege. Renaming a
        /// button in the designer silently drops it from every switch.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX bx_baoxiu;
        private DevComponents.DotNetBar.ButtonX bx_itemCheck;
        private DevComponents.DotNetBar.ButtonX bx_flishTime;
        private DevComponents.DotNetBar.ButtonX bx_partdraw;
        private DevComponents.DotNetBar.ButtonX bx_drawCheck;
        private DevComponents.DotNetBar.ButtonX bx_jiesuanDadan;
        private DevComponents.DotNetBar.ButtonX bx_register;
        private DevComponents.DotNetBar.ButtonX bx_buyIn;
        private DevComponents.DotNetBar.ButtonX bx_partSell;
        private DevComponents.DotNetBar.ButtonX bx_stockToolCheck;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7; 
        private System.Windows.Forms.PictureBox pictureBox8; 
        private System.Windows.Forms.PictureBox pictureBox9; 
        private DevComponents.DotNetBar.ButtonX bx_carCheck;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox3; 
        /// <summary>
        /// Disposes the components container only on an explicit dispose with a non-null container,
        /// then lets the base class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.bx_carCheck = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.bx_partdraw = new DevComponents.DotNetBar.ButtonX();
            this.bx_itemCheck = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.bx_stockToolCheck = new DevComponents.DotNetBar.ButtonX();
            this.bx_partSell = new DevComponents.DotNetBar.ButtonX();
            this.bx_buyIn = new DevComponents.DotNetBar.ButtonX();
            this.bx_register = new DevComponents.DotNetBar.ButtonX();
            this.bx_jiesuanDadan = new DevComponents.DotNetBar.ButtonX();
            this.bx_drawCheck = new DevComponents.DotNetBar.ButtonX();
            this.bx_flishTime = new DevComponents.DotNetBar.ButtonX();
            this.bx_baoxiu = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Image = global::GMIS_Client.Properties.Resources.right;
            this.pictureBox5.Location = new System.Drawing.Point(425, 19);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(51, 21);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 65;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Visible = false;
            // 
            // bx_carCheck
            // 
            this.bx_carCheck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_carCheck.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bx_carCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bx_carCheck.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_carCheck.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_carCheck.Image = global::GMIS_Client.Properties.Resources.在场车辆;
            this.bx_carCheck.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_carCheck.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_carCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_carCheck.Location = new System.Drawing.Point(467, 24);
            this.bx_carCheck.Name = "bx_carCheck";
            this.bx_carCheck.Size = new System.Drawing.Size(110, 19);
            this.bx_carCheck.TabIndex = 64;
            this.bx_carCheck.Tag = "CJ_WXXMCX";
            this.bx_carCheck.Text = "在厂车辆";
            this.bx_carCheck.Visible = false;
            this.bx_carCheck.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_carCheck.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_carCheck.MouseEnter += new System.EventHandler(this.bx_baoxiu_MouseEnter);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox9.Image = global::GMIS_Client.Properties.Resources.down2;
            this.pictureBox9.Location = new System.Drawing.Point(489, 172);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(58, 53);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox9.TabIndex = 63;
            this.pictureBox9.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox8.Image = global::GMIS_Client.Properties.Resources.up;
            this.pictureBox8.Location = new System.Drawing.Point(210, 178);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(58, 53);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox8.TabIndex = 60;
            this.pictureBox8.TabStop = false;
            // 
            // bx_partdraw
            // 
            this.bx_partdraw.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_partdraw.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bx_partdraw.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bx_partdraw.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_partdraw.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_partdraw.Image = global::GMIS_Client.Properties.Resources.配件领用;
            this.bx_partdraw.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_partdraw.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_partdraw.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_partdraw.Location = new System.Drawing.Point(185, 74);
            this.bx_partdraw.Name = "bx_partdraw";
            this.bx_partdraw.Size = new System.Drawing.Size(110, 112);
            this.bx_partdraw.TabIndex = 47;
            this.bx_partdraw.Tag = "KF_WXPJLY";
            this.bx_partdraw.Text = "配件领用";
            this.bx_partdraw.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_partdraw.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_partdraw.MouseEnter += new System.EventHandler(this.bx_baoxiu_MouseEnter);
            // 
            // bx_itemCheck
            // 
            this.bx_itemCheck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_itemCheck.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bx_itemCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bx_itemCheck.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_itemCheck.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_itemCheck.Image = global::GMIS_Client.Properties.Resources.项目查询;
            this.bx_itemCheck.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_itemCheck.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_itemCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_itemCheck.Location = new System.Drawing.Point(326, 24);
            this.bx_itemCheck.Name = "bx_itemCheck";
            this.bx_itemCheck.Size = new System.Drawing.Size(110, 19);
            this.bx_itemCheck.TabIndex = 45;
            this.bx_itemCheck.Tag = "CJ_WXXMCX";
            this.bx_itemCheck.Text = "项目查询";
            this.bx_itemCheck.Visible = false;
            this.bx_itemCheck.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_itemCheck.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_itemCheck.MouseEnter += new System.EventHandler(this.bx_baoxiu_MouseEnter);
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Image = global::GMIS_Client.Properties.Resources.left;
            this.pictureBox6.Location = new System.Drawing.Point(145, 365);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(52, 10);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 58;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Visible = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = global::GMIS_Client.Properties.Resources.right2;
            this.pictureBox4.Location = new System.Drawing.Point(426, 91);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(51, 58);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 56;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::GMIS_Client.Properties.Resources.right2;
            this.pictureBox1.Location = new System.Drawing.Point(285, 91);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(51, 58);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 54;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::GMIS_Client.Properties.Resources.right;
            this.pictureBox2.Location = new System.Drawing.Point(284, 359);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(52, 16);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 40;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // bx_stockToolCheck
            // 
            this.bx_stockToolCheck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_stockToolCheck.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bx_stockToolCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bx_stockToolCheck.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_stockToolCheck.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_stockToolCheck.Image = global::GMIS_Client.Properties.Resources.库存查询;
            this.bx_stockToolCheck.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_stockToolCheck.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_stockToolCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_stockToolCheck.Location = new System.Drawing.Point(326, 365);
            this.bx_stockToolCheck.Name = "bx_stockToolCheck";
            this.bx_stockToolCheck.Size = new System.Drawing.Size(110, 40);
            this.bx_stockToolCheck.TabIndex = 53;
            this.bx_stockToolCheck.Tag = "KF_PJKCCX";
            this.bx_stockToolCheck.Text = "库存查询";
            this.bx_stockToolCheck.Visible = false;
            this.bx_stockToolCheck.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_stockToolCheck.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_stockToolCheck.MouseEnter += new System.EventHandler(this.bx_baoxiu_MouseEnter);
            // 
            // bx_partSell
            // 
            this.bx_partSell.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_partSell.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bx_partSell.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bx_partSell.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_partSell.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_partSell.Image = global::GMIS_Client.Properties.Resources.配件销售;
            this.bx_partSell.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_partSell.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_partSell.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_partSell.Location = new System.Drawing.Point(47, 359);
            this.bx_partSell.Name = "bx_partSell";
            this.bx_partSell.Size = new System.Drawing.Size(110, 46);
            this.bx_partSell.TabIndex = 52;
            this.bx_partSell.Tag = "KF_PJDWXS";
            this.bx_partSell.Text = "配件销售";
            this.bx_partSell.Visible = false;
            this.bx_partSell.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_partSell.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_partSell.MouseEnter += new System.EventHandler(this.bx_baoxiu_MouseEnter);
            // 
            // bx_buyIn
            // 
            this.bx_buyIn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_buyIn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bx_buyIn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bx_buyIn.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_buyIn.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_buyIn.Image = global::GMIS_Client.Properties.Resources.配件入库;
            this.bx_buyIn.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_buyIn.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_buyIn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_buyIn.Location = new System.Drawing.Point(185, 221);
            this.bx_buyIn.Name = "bx_buyIn";
            this.bx_buyIn.Size = new System.Drawing.Size(110, 112);
            this.bx_buyIn.TabIndex = 51;
            this.bx_buyIn.Tag = "KF_PJCGRK";
            this.bx_buyIn.Text = "采购入库";
            this.bx_buyIn.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_buyIn.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_buyIn.MouseEnter += new System.EventHandler(this.bx_baoxiu_MouseEnter);
            // 
            // bx_register
            // 
            this.bx_register.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_register.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bx_register.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bx_register.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_register.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_register.Image = global::GMIS_Client.Properties.Resources.收款登记;
            this.bx_register.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_register.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_register.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_register.Location = new System.Drawing.Point(467, 215);
            this.bx_register.Name = "bx_register";
            this.bx_register.Size = new System.Drawing.Size(110, 112);
            this.bx_register.TabIndex = 50;
            this.bx_register.Tag = "CW_DCSK";
            this.bx_register.Text = "收付款登记";
            this.bx_register.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_register.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_register.MouseEnter += new System.EventHandler(this.bx_baoxiu_MouseEnter);
            // 
            // bx_jiesuanDadan
            // 
            this.bx_jiesuanDadan.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_jiesuanDadan.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bx_jiesuanDadan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bx_jiesuanDadan.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_jiesuanDadan.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_jiesuanDadan.Image = global::GMIS_Client.Properties.Resources.结算打单;
            this.bx_jiesuanDadan.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_jiesuanDadan.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_jiesuanDadan.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_jiesuanDadan.Location = new System.Drawing.Point(467, 74);
            this.bx_jiesuanDadan.Name = "bx_jiesuanDadan";
            this.bx_jiesuanDadan.Size = new System.Drawing.Size(110, 112);
            this.bx_jiesuanDadan.TabIndex = 49;
            this.bx_jiesuanDadan.Tag = "JS_WXJSDD";
            this.bx_jiesuanDadan.Text = "结算打单";
            this.bx_jiesuanDadan.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_jiesuanDadan.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_jiesuanDadan.MouseEnter += new System.EventHandler(this.bx_baoxiu_MouseEnter);
            // 
            // bx_drawCheck
            // 
            this.bx_drawCheck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_drawCheck.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bx_drawCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bx_drawCheck.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_drawCheck.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_drawCheck.Image = global::GMIS_Client.Properties.Resources.配件审核;
            this.bx_drawCheck.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_drawCheck.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_drawCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_drawCheck.Location = new System.Drawing.Point(326, 74);
            this.bx_drawCheck.Name = "bx_drawCheck";
            this.bx_drawCheck.Size = new System.Drawing.Size(110, 112);
            this.bx_drawCheck.TabIndex = 48;
            this.bx_drawCheck.Tag = "KF_WXLLSH";
            this.bx_drawCheck.Text = "领料审核";
            this.bx_drawCheck.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_drawCheck.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_drawCheck.MouseEnter += new System.EventHandler(this.bx_baoxiu_MouseEnter);
            // 
            // bx_flishTime
            // 
            this.bx_flishTime.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_flishTime.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bx_flishTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bx_flishTime.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.bx_flishTime.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_flishTime.Image = global::GMIS_Client.Properties.Resources.完工时间;
            this.bx_flishTime.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_flishTime.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_flishTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_flishTime.Location = new System.Drawing.Point(154, 13);
            this.bx_flishTime.Name = "bx_flishTime";
            this.bx_flishTime.Size = new System.Drawing.Size(110, 26);
            this.bx_flishTime.TabIndex = 46;
            this.bx_flishTime.Tag = "CJ_DJWXXMWGSJ";
            this.bx_flishTime.Text = "完工时间";
            this.bx_flishTime.Visible = false;
            this.bx_flishTime.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_flishTime.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_flishTime.MouseEnter += new System.EventHandler(this.bx_baoxiu_MouseEnter);
            // 
            // bx_baoxiu
            // 
            this.bx_baoxiu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bx_baoxiu.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bx_baoxiu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bx_baoxiu.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bx_baoxiu.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bx_baoxiu.Image = global::GMIS_Client.Properties.Resources.车辆报修;
            this.bx_baoxiu.ImageFixedSize = new System.Drawing.Size(67, 63);
            this.bx_baoxiu.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bx_baoxiu.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bx_baoxiu.Location = new System.Drawing.Point(13, 74);
            this.bx_baoxiu.Name = "bx_baoxiu";
            this.bx_baoxiu.Size = new System.Drawing.Size(110, 112);
            this.bx_baoxiu.TabIndex = 44;
            this.bx_baoxiu.Tag = "YW_CLBX";
            this.bx_baoxiu.Text = "车辆报修";
            this.bx_baoxiu.MouseLeave += new System.EventHandler(this.btn_txt_MouseLeave);
            this.bx_baoxiu.Click += new System.EventHandler(this.FunctionalItem_Click);
            this.bx_baoxiu.MouseEnter += new System.EventHandler(this.bx_baoxiu_MouseEnter);
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox7.Image = global::GMIS_Client.Properties.Resources._1分22;
            this.pictureBox7.Location = new System.Drawing.Point(87, 45);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(70, 15);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 59;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::GMIS_Client.Properties.Resources.right2;
            this.pictureBox3.Location = new System.Drawing.Point(128, 91);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(51, 58);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 66;
            this.pictureBox3.TabStop = false;
            // 
            // UserControlMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.bx_register);
            this.Controls.Add(this.bx_jiesuanDadan);
            this.Controls.Add(this.bx_stockToolCheck);
            this.Controls.Add(this.bx_partSell);
            this.Controls.Add(this.bx_buyIn);
            this.Controls.Add(this.bx_partdraw);
            this.Controls.Add(this.bx_carCheck);
            this.Controls.Add(this.bx_itemCheck);
            this.Controls.Add(this.bx_drawCheck);
            this.Controls.Add(this.bx_flishTime);
            this.Controls.Add(this.bx_baoxiu);
            this.Controls.Add(this.pictureBox9);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.pictureBox8);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "UserControlMain";
            this.Size = new System.Drawing.Size(593, 432);
            this.Load += new System.EventHandler(this.UserControlMain_Load);
            this.Resize += new System.EventHandler(this.UserControlMain_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Base size for scaling. It stays 0 until the constructor captures it after
        /// InitializeComponent, and Resize treats 0 as not ready.
        /// </summary>
        private int orgWidth = 0;
        private int orgHeight = 0;

        public UserControlMain()
        {
            InitializeComponent();

            // Buttons with a null or empty Tag keep whatever Enabled state the designer gave them.
            // Hidden buttons are checked too. bx_itemCheck and bx_carCheck share one code, so they
            // are always enabled or disabled together.
            foreach (Control c in this.Controls)
            {
                if (c is DevComponents.DotNetBar.ButtonX)
                {
                    if (c.Tag != null && !string.IsNullOrEmpty(c.Tag.ToString()))
                    {
                        c.Enabled = GLOBAL.s_CurrentUserSession.CheckPermission(c.Tag.ToString());
                    }
                }
            }

            // Taken after InitializeComponent so the base is the designed size of 593 by 432, or
            // whatever autoscaling produced.
            orgHeight = this.Height;
            orgWidth = this.Width;

            // Turns on double-buffered painting so the transparent control repaints without
            // flicker while its children are rescaled.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);



            // Only the exact string "1" changes the layout; a null or any other value keeps the
            // full set of buttons.
            if (GLOBAL.s_CurrentUserSession.BANBEN_SATE == "1")
            {
                pictureBox3.Visible = false;
                bx_partdraw.Visible = false;
                pictureBox1.Visible = false;
                bx_drawCheck.Visible = false;
                pictureBox8.Visible = false;
                bx_buyIn.Visible = false;
                // pictureBox4 and bx_jiesuanDadan move into the slots of the hidden pictureBox3
                // (128,91) and bx_partdraw (185,74). This closes the gap left by the hidden
                // buttons. The base size was captured before these moves, so later scaling starts
                // from these new positions.
                pictureBox4.Location = new System.Drawing.Point(128, 91);
                bx_jiesuanDadan.Location = new System.Drawing.Point(185, 74);
                pictureBox9.Visible = false;
                bx_register.Visible = false;
            } 

        }

        /// <summary>
        /// Scales each button and picture from its designed bounds to the current size, so
        /// repeated resizes do not drift. For example, a width change from 593 to 700 gives
        /// p1 ≈ 1.18, so a button at Left 467 moves to 551.
        /// </summary>
        private void UserControlMain_Resize(object sender, EventArgs e)
        {
            // Sizes under 100 are ignored and orgWidth/orgHeight are left as they were. This keeps
            // a minimised or collapsed control from shrinking every child towards zero.
            if (this.Width < 100 || this.Height < 100) return;

            // Ratios of the current size to the base. Here they serve only to detect an unchanged
            // size, for example a Resize raised while the size is still 593 by 432.
            float p1 = 1.0f;
            float p2 = 1.0f;

            // A resize raised by autoscaling inside InitializeComponent (fonts of another size) comes before the base size is taken, so it is skipped.
            if (orgWidth == 0 || orgHeight == 0) return;
            p1 = (float)this.Width / (float)orgWidth;
            p2 = (float)this.Height / (float)orgHeight;

            if (p1 == 1 && p2 == 1) return;

            foreach (Control c in this.Controls)
            {
                // Every child this control adds is a ButtonX or a PictureBox. A control of any
                // other type added later would not be rescaled.
                if (c is DevComponents.DotNetBar.ButtonX || c is PictureBox)
                {
                    // Receives the previous base, so this loop must run before the base is
                    // overwritten below.
                    DesignBounds.Scale(c, orgWidth, orgHeight);
                }
            }

            // Storing the new size as the base lets the next resize tell whether the size changed.
            orgHeight = this.Height;
            orgWidth = this.Width;
        }


        private void FunctionalItem_Click(object sender, EventArgs e)
        {
            // This handler is wired only to ButtonX controls in InitializeComponent, so the cast
            // yields the clicked button. Its Name picks the main form's handler.
            DevComponents.DotNetBar.ButtonX btn = sender as DevComponents.DotNetBar.ButtonX;
            switch (btn.Name)
            {
                case "bx_baoxiu":
                    {
                        // Each case forwards the original sender and a null event argument to the
                        // matching handler on the shared main form. A Name not listed falls
                        // through and does nothing.
                        GLOBAL.s_AppMainForm.barButtonItem1_ItemClick(sender, null);
                        break;
                    }
                case "bx_itemCheck":
                    {
                        GLOBAL.s_AppMainForm.barButtonItem7_ItemClick(sender, null);
                        break;
                    }
                case "bx_flishTime":
                    {
                        GLOBAL.s_AppMainForm.barButtonItem6_ItemClick(sender, null);
                        break;
                    }
                case "bx_partdraw":
                    {
                        GLOBAL.s_AppMainForm.barButtonItem10_ItemClick(sender, null);
                        break;
                    }
                case "bx_drawCheck":
                    {
                        GLOBAL.s_AppMainForm.barButtonItem9_ItemClick(sender, null);
                        break;
                    }
                case "bx_jiesuanDadan":
                    {
                        GLOBAL.s_AppMainForm.barButtonItem29_ItemClick(sender, null);
                        break;
                    }
                case "bx_register":
                    {
                        GLOBAL.s_AppMainForm.barButtonItem45_ItemClick(sender, null);
                        break;
                    }
                case "bx_buyIn":
                    {
                        GLOBAL.s_AppMainForm.barButtonItem12_ItemClick(sender, null);
                        break;
                    }
                case "bx_partSell":
                    {
                        GLOBAL.s_AppMainForm.barButtonItem11_ItemClick(sender, null);
                        break;
                    }
                case "bx_stockToolCheck":
                    {
                        GLOBAL.s_AppMainForm.barButtonItem23_ItemClick(sender, null);
                        break;
                    }
                case "bx_carCheck":
                    {
                        GLOBAL.s_AppMainForm.barButtonItem2_ItemClick(sender, null);
                        break;
                    }
            }
        }

        private void bx_baoxiu_MouseEnter(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonX btn = sender as DevComponents.DotNetBar.ButtonX;
            // Climbs exactly four parents from bx_baoxiu to reach the hosting Form. This holds
            // only while the control sits at that depth inside a Form; otherwise the result is
            // null.
            Form frm = this.bx_baoxiu.Parent.Parent.Parent.Parent as Form;

            switch (btn.Name)
            {
                case "bx_baoxiu":
                    // Looks up the description label by control keys gmisPanel2, panDescription
                    // and labelX1 on the form. Each key must exist on the host form for the text
                    // to be set. The hovered button turns DarkOrange, and btn_txt_MouseLeave
                    // reverts it.
                    frm.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "登记车辆接待信息";
                    this.bx_baoxiu.ForeColor = Color.DarkOrange;
                    break;
                case "bx_itemCheck":
                    frm.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "车辆维修项目查询";
                    this.bx_itemCheck.ForeColor = Color.DarkOrange;
                    break;

                case "bx_flishTime":
                    frm.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "车辆维修项目完工时间查询";
                    this.bx_flishTime.ForeColor = Color.DarkOrange;
                    break;

                case "bx_partdraw":
                    frm.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "车辆维修配件领用";
                    this.bx_partdraw.ForeColor = Color.DarkOrange;
                    break;
                case "bx_drawCheck":
                    frm.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "车辆维修配件领用审核";
                    this.bx_drawCheck.ForeColor = Color.DarkOrange;
                    break;
                case "bx_jiesuanDadan":
                    frm.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "车辆维修完成后的结算打单";
                    this.bx_jiesuanDadan.ForeColor = Color.DarkOrange;
                    break;
                case "bx_register":
                    frm.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "收付款登记";
                    this.bx_register.ForeColor = Color.DarkOrange;
                    break;
                case "bx_buyIn":
                    frm.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "车辆配件采购入库";
                    this.bx_buyIn.ForeColor = Color.DarkOrange;
                    break;
                case "bx_partSell":
                    frm.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "车辆配件的对外销售";
                    this.bx_partSell.ForeColor = Color.DarkOrange;
                    break;
                case "bx_stockToolCheck":
                    frm.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "车辆库存配件的查询";
                    this.bx_stockToolCheck.ForeColor = Color.DarkOrange;
                    break;
                case "bx_carCheck":
                    frm.Controls["gmisPanel2"].Controls["panDescription"].Controls["labelX1"].Text = "在厂车辆的查询";
                    this.bx_carCheck.ForeColor = Color.DarkOrange;
                    break;
            }
        }

        /// <summary>
        /// Restores the RoyalBlue that the designer gives every button, undoing the DarkOrange set
        /// on mouse enter.
        /// </summary>
        private void btn_txt_MouseLeave(object sender, EventArgs e)
        {
            // Any exception in this handler, such as a sender that is not a ButtonX, is swallowed,
            // so leaving a button never raises an error.
            try
            {
                DevComponents.DotNetBar.ButtonX btn = sender as DevComponents.DotNetBar.ButtonX;
                Form frm = this.bx_baoxiu.Parent.Parent.Parent.Parent as Form;

                switch (btn.Name)
                {
                    case "bx_baoxiu":
                        this.bx_baoxiu.ForeColor = Color.RoyalBlue;
                        break;
                    case "bx_itemCheck":
                        this.bx_itemCheck.ForeColor = Color.RoyalBlue;
                        break;

                    case "bx_flishTime":
                        this.bx_flishTime.ForeColor = Color.RoyalBlue;
                        break;

                    case "bx_partdraw":
                        this.bx_partdraw.ForeColor = Color.RoyalBlue;
                        break;
                    case "bx_drawCheck":
                        this.bx_drawCheck.ForeColor = Color.RoyalBlue;
                        break;
                    case "bx_jiesuanDadan":
                        this.bx_jiesuanDadan.ForeColor = Color.RoyalBlue;
                        break;
                    case "bx_register":
                        this.bx_register.ForeColor = Color.RoyalBlue;
                        break;
                    case "bx_buyIn":
                        this.bx_buyIn.ForeColor = Color.RoyalBlue;
                        break;
                    case "bx_partSell":
                        this.bx_partSell.ForeColor = Color.RoyalBlue;
                        break;
                    case "bx_stockToolCheck":
                        this.bx_stockToolCheck.ForeColor = Color.RoyalBlue;
                        break;
                    case "bx_carCheck":
                        this.bx_carCheck.ForeColor = Color.RoyalBlue;
                        break;

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Repeats the constructor's permission pass so a caller can re-evaluate each button's
        /// Enabled state against GLOBAL.s_CurrentUserSession at any later time. It changes only
        /// Enabled, never Visible.
        /// </summary>
        public void SetPrivilege()
        {
            foreach (Control c in this.Controls)
            {
                if (c is DevComponents.DotNetBar.ButtonX)
                {
                    if (c.Tag != null && !string.IsNullOrEmpty(c.Tag.ToString()))
                    {
                        c.Enabled = GLOBAL.s_CurrentUserSession.CheckPermission(c.Tag.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Wired to Load in InitializeComponent but has an empty body, so all setup happens in the
        /// constructor.
        /// </summary>
        private void UserControlMain_Load(object sender, EventArgs e)
        {

        }


    }
}
