using GMIS_Client.Classes.BL;


namespace GMIS_Client.Forms.HC
{
    partial class uc_DormeVoNews
    {
        delegate void LoadImage(int ctrlID, GMIS_Client.Classes.DA.clsUpdateObject.ImageSrc isc);


        #region Desinger
        private System.Windows.Forms.Timer T_AdvisementLocation; 

        private System.Windows.Forms.TableLayoutPanel tlp_DormevoNews1;
        private xdPanel pl_DormevoNews1;
        private xdPanel pl_DormevoNews2;

        private System.Windows.Forms.TableLayoutPanel tlp_DormevoNews2;
        private xdPanel pl_DormevoNews8;

        private System.Windows.Forms.TableLayoutPanel tlp_DormevoNews3;
        private xdPanel pl_DormevoNews13;
        private xdPanel pl_DormevoNews14;

        private xdPanel pl_DormevoNews4;
        private xdPanel pl_DormevoNews5;
        private xdPanel pl_DormevoNews10;
        private xdPanel pl_DormevoNews11;
        private xdPanel pl_DormevoNews12;

        private xdPanel pl_DormevoNews16;
        private xdPanel pl_DormevoNews17;
        private xdPanel pl_DormevoNews18;
        private xdPanel pl_DormevoNews3;
        private xdPanel pl_DormevoNews6;
        private xdPanel pl_DormevoNews9;
        private xdPanel pl_DormevoNews7;
        private xdPanel pl_DormevoNews15;
        #endregion



        private bool blWantExit = false;
        System.Windows.Forms.ToolTip tlp = new System.Windows.Forms.ToolTip();
        /// <summary>
        /// 控制状态条中的广告是否显示
        /// </summary>
        public bool blDisplayAdver = false;
        int imgCount = 0;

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
            this.components = new System.ComponentModel.Container();
            this.T_AdvisementLocation = new System.Windows.Forms.Timer(this.components);
            this.tlp_DormevoNews1 = new System.Windows.Forms.TableLayoutPanel();
            this.tlp_DormevoNews2 = new System.Windows.Forms.TableLayoutPanel();
            this.tlp_DormevoNews3 = new System.Windows.Forms.TableLayoutPanel();
            this.pl_DormevoNews15 = new GMIS_Client.Classes.BL.xdPanel();
            this.pl_DormevoNews13 = new GMIS_Client.Classes.BL.xdPanel();
            this.pl_DormevoNews14 = new GMIS_Client.Classes.BL.xdPanel();
            this.pl_DormevoNews16 = new GMIS_Client.Classes.BL.xdPanel();
            this.pl_DormevoNews17 = new GMIS_Client.Classes.BL.xdPanel();
            this.pl_DormevoNews18 = new GMIS_Client.Classes.BL.xdPanel();
            this.pl_DormevoNews9 = new GMIS_Client.Classes.BL.xdPanel();
            this.pl_DormevoNews7 = new GMIS_Client.Classes.BL.xdPanel();
            this.pl_DormevoNews8 = new GMIS_Client.Classes.BL.xdPanel();
            this.pl_DormevoNews10 = new GMIS_Client.Classes.BL.xdPanel();
            this.pl_DormevoNews11 = new GMIS_Client.Classes.BL.xdPanel();
            this.pl_DormevoNews12 = new GMIS_Client.Classes.BL.xdPanel();
            this.pl_DormevoNews3 = new GMIS_Client.Classes.BL.xdPanel();
            this.pl_DormevoNews4 = new GMIS_Client.Classes.BL.xdPanel();
            this.pl_DormevoNews1 = new GMIS_Client.Classes.BL.xdPanel();
            this.pl_DormevoNews2 = new GMIS_Client.Classes.BL.xdPanel();
            this.pl_DormevoNews5 = new GMIS_Client.Classes.BL.xdPanel();
            this.pl_DormevoNews6 = new GMIS_Client.Classes.BL.xdPanel();
            this.tlp_DormevoNews1.SuspendLayout();
            this.tlp_DormevoNews2.SuspendLayout();
            this.tlp_DormevoNews3.SuspendLayout();
            this.SuspendLayout();
            // 
            // T_AdvisementLocation
            // 
            this.T_AdvisementLocation.Interval = 300;
            this.T_AdvisementLocation.Tick += new System.EventHandler(this.T_AdvisementLocation_Tick);
            // 
            // tlp_DormevoNews1
            // 
            this.tlp_DormevoNews1.ColumnCount = 1;
            this.tlp_DormevoNews1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_DormevoNews1.Controls.Add(this.pl_DormevoNews3, 0, 2);
            this.tlp_DormevoNews1.Controls.Add(this.pl_DormevoNews4, 0, 3);
            this.tlp_DormevoNews1.Controls.Add(this.pl_DormevoNews1, 0, 0);
            this.tlp_DormevoNews1.Controls.Add(this.pl_DormevoNews2, 0, 1);
            this.tlp_DormevoNews1.Controls.Add(this.pl_DormevoNews5, 0, 4);
            this.tlp_DormevoNews1.Controls.Add(this.pl_DormevoNews6, 0, 5);
            this.tlp_DormevoNews1.Location = new System.Drawing.Point(0, 0);
            this.tlp_DormevoNews1.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_DormevoNews1.Name = "tlp_DormevoNews1";
            this.tlp_DormevoNews1.RowCount = 6;
            this.tlp_DormevoNews1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlp_DormevoNews1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlp_DormevoNews1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlp_DormevoNews1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlp_DormevoNews1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlp_DormevoNews1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlp_DormevoNews1.Size = new System.Drawing.Size(150, 100);
            this.tlp_DormevoNews1.TabIndex = 0;
            // 
            // tlp_DormevoNews2
            // 
            this.tlp_DormevoNews2.ColumnCount = 1;
            this.tlp_DormevoNews2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_DormevoNews2.Controls.Add(this.pl_DormevoNews9, 0, 2);
            this.tlp_DormevoNews2.Controls.Add(this.pl_DormevoNews7, 0, 0);
            this.tlp_DormevoNews2.Controls.Add(this.pl_DormevoNews8, 0, 1);
            this.tlp_DormevoNews2.Controls.Add(this.pl_DormevoNews10, 0, 3);
            this.tlp_DormevoNews2.Controls.Add(this.pl_DormevoNews11, 0, 4);
            this.tlp_DormevoNews2.Controls.Add(this.pl_DormevoNews12, 0, 5);
            this.tlp_DormevoNews2.Location = new System.Drawing.Point(0, 100);
            this.tlp_DormevoNews2.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_DormevoNews2.Name = "tlp_DormevoNews2";
            this.tlp_DormevoNews2.RowCount = 6;
            this.tlp_DormevoNews2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlp_DormevoNews2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlp_DormevoNews2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlp_DormevoNews2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlp_DormevoNews2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlp_DormevoNews2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlp_DormevoNews2.Size = new System.Drawing.Size(150, 100);
            this.tlp_DormevoNews2.TabIndex = 0;
            // 
            // tlp_DormevoNews3
            // 
            this.tlp_DormevoNews3.ColumnCount = 1;
            this.tlp_DormevoNews3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_DormevoNews3.Controls.Add(this.pl_DormevoNews15, 0, 2);
            this.tlp_DormevoNews3.Controls.Add(this.pl_DormevoNews13, 0, 0);
            this.tlp_DormevoNews3.Controls.Add(this.pl_DormevoNews14, 0, 1);
            this.tlp_DormevoNews3.Controls.Add(this.pl_DormevoNews16, 0, 3);
            this.tlp_DormevoNews3.Controls.Add(this.pl_DormevoNews17, 0, 4);
            this.tlp_DormevoNews3.Controls.Add(this.pl_DormevoNews18, 0, 5);
            this.tlp_DormevoNews3.Location = new System.Drawing.Point(0, 200);
            this.tlp_DormevoNews3.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_DormevoNews3.Name = "tlp_DormevoNews3";
            this.tlp_DormevoNews3.RowCount = 6;
            this.tlp_DormevoNews3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlp_DormevoNews3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlp_DormevoNews3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlp_DormevoNews3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlp_DormevoNews3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlp_DormevoNews3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlp_DormevoNews3.Size = new System.Drawing.Size(150, 100);
            this.tlp_DormevoNews3.TabIndex = 0;
            // 
            // pl_DormevoNews15
            // 
            this.pl_DormevoNews15.BackColor = System.Drawing.Color.Transparent;
            this.pl_DormevoNews15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pl_DormevoNews15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_DormevoNews15.Location = new System.Drawing.Point(0, 32);
            this.pl_DormevoNews15.Margin = new System.Windows.Forms.Padding(0);
            this.pl_DormevoNews15.Name = "pl_DormevoNews15";
            this.pl_DormevoNews15.Size = new System.Drawing.Size(150, 16);
            this.pl_DormevoNews15.TabIndex = 11;
            // 
            // pl_DormevoNews13
            // 
            this.pl_DormevoNews13.BackColor = System.Drawing.Color.Transparent;
            this.pl_DormevoNews13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pl_DormevoNews13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_DormevoNews13.Location = new System.Drawing.Point(0, 0);
            this.pl_DormevoNews13.Margin = new System.Windows.Forms.Padding(0);
            this.pl_DormevoNews13.Name = "pl_DormevoNews13";
            this.pl_DormevoNews13.Size = new System.Drawing.Size(150, 16);
            this.pl_DormevoNews13.TabIndex = 10;
            // 
            // pl_DormevoNews14
            // 
            this.pl_DormevoNews14.BackColor = System.Drawing.Color.Transparent;
            this.pl_DormevoNews14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pl_DormevoNews14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_DormevoNews14.Location = new System.Drawing.Point(0, 16);
            this.pl_DormevoNews14.Margin = new System.Windows.Forms.Padding(0);
            this.pl_DormevoNews14.Name = "pl_DormevoNews14";
            this.pl_DormevoNews14.Size = new System.Drawing.Size(150, 16);
            this.pl_DormevoNews14.TabIndex = 10;
            // 
            // pl_DormevoNews16
            // 
            this.pl_DormevoNews16.BackColor = System.Drawing.Color.Transparent;
            this.pl_DormevoNews16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pl_DormevoNews16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_DormevoNews16.Location = new System.Drawing.Point(0, 48);
            this.pl_DormevoNews16.Margin = new System.Windows.Forms.Padding(0);
            this.pl_DormevoNews16.Name = "pl_DormevoNews16";
            this.pl_DormevoNews16.Size = new System.Drawing.Size(150, 16);
            this.pl_DormevoNews16.TabIndex = 10;
            // 
            // pl_DormevoNews17
            // 
            this.pl_DormevoNews17.BackColor = System.Drawing.Color.Transparent;
            this.pl_DormevoNews17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pl_DormevoNews17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_DormevoNews17.Location = new System.Drawing.Point(0, 64);
            this.pl_DormevoNews17.Margin = new System.Windows.Forms.Padding(0);
            this.pl_DormevoNews17.Name = "pl_DormevoNews17";
            this.pl_DormevoNews17.Size = new System.Drawing.Size(150, 16);
            this.pl_DormevoNews17.TabIndex = 10;
            // 
            // pl_DormevoNews18
            // 
            this.pl_DormevoNews18.BackColor = System.Drawing.Color.Transparent;
            this.pl_DormevoNews18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pl_DormevoNews18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_DormevoNews18.Location = new System.Drawing.Point(0, 80);
            this.pl_DormevoNews18.Margin = new System.Windows.Forms.Padding(0);
            this.pl_DormevoNews18.Name = "pl_DormevoNews18";
            this.pl_DormevoNews18.Size = new System.Drawing.Size(150, 20);
            this.pl_DormevoNews18.TabIndex = 10;
            // 
            // pl_DormevoNews9
            // 
            this.pl_DormevoNews9.BackColor = System.Drawing.Color.Transparent;
            this.pl_DormevoNews9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pl_DormevoNews9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_DormevoNews9.Location = new System.Drawing.Point(0, 32);
            this.pl_DormevoNews9.Margin = new System.Windows.Forms.Padding(0);
            this.pl_DormevoNews9.Name = "pl_DormevoNews9";
            this.pl_DormevoNews9.Size = new System.Drawing.Size(150, 16);
            this.pl_DormevoNews9.TabIndex = 11;
            // 
            // pl_DormevoNews7
            // 
            this.pl_DormevoNews7.BackColor = System.Drawing.Color.Transparent;
            this.pl_DormevoNews7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pl_DormevoNews7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_DormevoNews7.Location = new System.Drawing.Point(0, 0);
            this.pl_DormevoNews7.Margin = new System.Windows.Forms.Padding(0);
            this.pl_DormevoNews7.Name = "pl_DormevoNews7";
            this.pl_DormevoNews7.Size = new System.Drawing.Size(150, 16);
            this.pl_DormevoNews7.TabIndex = 10;
            // 
            // pl_DormevoNews8
            // 
            this.pl_DormevoNews8.BackColor = System.Drawing.Color.Transparent;
            this.pl_DormevoNews8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pl_DormevoNews8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_DormevoNews8.Location = new System.Drawing.Point(0, 16);
            this.pl_DormevoNews8.Margin = new System.Windows.Forms.Padding(0);
            this.pl_DormevoNews8.Name = "pl_DormevoNews8";
            this.pl_DormevoNews8.Size = new System.Drawing.Size(150, 16);
            this.pl_DormevoNews8.TabIndex = 10;
            // 
            // pl_DormevoNews10
            // 
            this.pl_DormevoNews10.BackColor = System.Drawing.Color.Transparent;
            this.pl_DormevoNews10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pl_DormevoNews10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_DormevoNews10.Location = new System.Drawing.Point(0, 48);
            this.pl_DormevoNews10.Margin = new System.Windows.Forms.Padding(0);
            this.pl_DormevoNews10.Name = "pl_DormevoNews10";
            this.pl_DormevoNews10.Size = new System.Drawing.Size(150, 16);
            this.pl_DormevoNews10.TabIndex = 10;
            // 
            // pl_DormevoNews11
            // 
            this.pl_DormevoNews11.BackColor = System.Drawing.Color.Transparent;
            this.pl_DormevoNews11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pl_DormevoNews11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_DormevoNews11.Location = new System.Drawing.Point(0, 64);
            this.pl_DormevoNews11.Margin = new System.Windows.Forms.Padding(0);
            this.pl_DormevoNews11.Name = "pl_DormevoNews11";
            this.pl_DormevoNews11.Size = new System.Drawing.Size(150, 16);
            this.pl_DormevoNews11.TabIndex = 10;
            // 
            // pl_DormevoNews12
            // 
            this.pl_DormevoNews12.BackColor = System.Drawing.Color.Transparent;
            this.pl_DormevoNews12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pl_DormevoNews12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_DormevoNews12.Location = new System.Drawing.Point(0, 80);
            this.pl_DormevoNews12.Margin = new System.Windows.Forms.Padding(0);
            this.pl_DormevoNews12.Name = "pl_DormevoNews12";
            this.pl_DormevoNews12.Size = new System.Drawing.Size(150, 20);
            this.pl_DormevoNews12.TabIndex = 10;
            // 
            // pl_DormevoNews3
            // 
            this.pl_DormevoNews3.BackColor = System.Drawing.Color.Transparent;
            this.pl_DormevoNews3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pl_DormevoNews3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_DormevoNews3.Location = new System.Drawing.Point(0, 32);
            this.pl_DormevoNews3.Margin = new System.Windows.Forms.Padding(0);
            this.pl_DormevoNews3.Name = "pl_DormevoNews3";
            this.pl_DormevoNews3.Size = new System.Drawing.Size(150, 16);
            this.pl_DormevoNews3.TabIndex = 11;
            // 
            // pl_DormevoNews4
            // 
            this.pl_DormevoNews4.BackColor = System.Drawing.Color.Transparent;
            this.pl_DormevoNews4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pl_DormevoNews4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_DormevoNews4.Location = new System.Drawing.Point(0, 48);
            this.pl_DormevoNews4.Margin = new System.Windows.Forms.Padding(0);
            this.pl_DormevoNews4.Name = "pl_DormevoNews4";
            this.pl_DormevoNews4.Size = new System.Drawing.Size(150, 16);
            this.pl_DormevoNews4.TabIndex = 10;
            // 
            // pl_DormevoNews1
            // 
            this.pl_DormevoNews1.BackColor = System.Drawing.Color.Transparent;
            this.pl_DormevoNews1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pl_DormevoNews1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_DormevoNews1.Location = new System.Drawing.Point(0, 0);
            this.pl_DormevoNews1.Margin = new System.Windows.Forms.Padding(0);
            this.pl_DormevoNews1.Name = "pl_DormevoNews1";
            this.pl_DormevoNews1.Size = new System.Drawing.Size(150, 16);
            this.pl_DormevoNews1.TabIndex = 10;
            // 
            // pl_DormevoNews2
            // 
            this.pl_DormevoNews2.BackColor = System.Drawing.Color.Transparent;
            this.pl_DormevoNews2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pl_DormevoNews2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_DormevoNews2.Location = new System.Drawing.Point(0, 16);
            this.pl_DormevoNews2.Margin = new System.Windows.Forms.Padding(0);
            this.pl_DormevoNews2.Name = "pl_DormevoNews2";
            this.pl_DormevoNews2.Size = new System.Drawing.Size(150, 16);
            this.pl_DormevoNews2.TabIndex = 10;
            // 
            // pl_DormevoNews5
            // 
            this.pl_DormevoNews5.BackColor = System.Drawing.Color.Transparent;
            this.pl_DormevoNews5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pl_DormevoNews5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_DormevoNews5.Location = new System.Drawing.Point(0, 64);
            this.pl_DormevoNews5.Margin = new System.Windows.Forms.Padding(0);
            this.pl_DormevoNews5.Name = "pl_DormevoNews5";
            this.pl_DormevoNews5.Size = new System.Drawing.Size(150, 16);
            this.pl_DormevoNews5.TabIndex = 10;
            // 
            // pl_DormevoNews6
            // 
            this.pl_DormevoNews6.BackColor = System.Drawing.Color.Transparent;
            this.pl_DormevoNews6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pl_DormevoNews6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_DormevoNews6.Location = new System.Drawing.Point(0, 80);
            this.pl_DormevoNews6.Margin = new System.Windows.Forms.Padding(0);
            this.pl_DormevoNews6.Name = "pl_DormevoNews6";
            this.pl_DormevoNews6.Size = new System.Drawing.Size(150, 20);
            this.pl_DormevoNews6.TabIndex = 10;
            // 
            // uc_DormeVoNews
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tlp_DormevoNews3);
            this.Controls.Add(this.tlp_DormevoNews2);
            this.Controls.Add(this.tlp_DormevoNews1);
            this.Name = "uc_DormeVoNews";
            this.Size = new System.Drawing.Size(152, 302);
            this.Load += new System.EventHandler(this.uc_DormeVoNews_Load);
            this.tlp_DormevoNews1.ResumeLayout(false);
            this.tlp_DormevoNews2.ResumeLayout(false);
            this.tlp_DormevoNews3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
