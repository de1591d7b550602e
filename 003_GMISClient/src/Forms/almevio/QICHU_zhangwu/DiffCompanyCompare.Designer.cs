namespace GMIS_Client.Forms.almevio.QICHU_zhangwu
{
    partial class DiffCompanyCompare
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblDb = new DevExpress.XtraEditors.LabelControl();
            this.dgvExcel = new System.Windows.Forms.DataGridView();
            this.bdsExcel = new System.Windows.Forms.BindingSource(this.components);
            this.lblExcel = new DevExpress.XtraEditors.LabelControl();
            this.dgvDB = new System.Windows.Forms.DataGridView();
            this.bdsDb = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btImportExcel = new System.Windows.Forms.Button();
            this.btImportDb = new System.Windows.Forms.Button();
            this.btExit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDb)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDb
            // 
            this.lblDb.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDb.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.lblDb.Appearance.Options.UseFont = true;
            this.lblDb.Appearance.Options.UseForeColor = true;
            this.lblDb.Location = new System.Drawing.Point(16, 135);
            this.lblDb.Name = "lblDb";
            this.lblDb.Size = new System.Drawing.Size(323, 16);
            this.lblDb.TabIndex = 0;
            this.lblDb.Text = "数据库中已存在同名单位，具体信息如下：";
            // 
            // dgvExcel
            // 
            this.dgvExcel.AllowUserToAddRows = false;
            this.dgvExcel.AllowUserToDeleteRows = false;
            this.dgvExcel.AutoGenerateColumns = false;
            this.dgvExcel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExcel.DataSource = this.bdsExcel;
            this.dgvExcel.Location = new System.Drawing.Point(16, 45);
            this.dgvExcel.MultiSelect = false;
            this.dgvExcel.Name = "dgvExcel";
            this.dgvExcel.ReadOnly = true;
            this.dgvExcel.RowTemplate.Height = 23;
            this.dgvExcel.Size = new System.Drawing.Size(486, 67);
            this.dgvExcel.TabIndex = 1;
            // 
            // lblExcel
            // 
            this.lblExcel.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExcel.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.lblExcel.Appearance.Options.UseFont = true;
            this.lblExcel.Appearance.Options.UseForeColor = true;
            this.lblExcel.Location = new System.Drawing.Point(16, 12);
            this.lblExcel.Name = "lblExcel";
            this.lblExcel.Size = new System.Drawing.Size(238, 16);
            this.lblExcel.TabIndex = 2;
            this.lblExcel.Text = "要导入的单位的具体信息如下：";
            // 
            // dgvDB
            // 
            this.dgvDB.AllowUserToAddRows = false;
            this.dgvDB.AllowUserToDeleteRows = false;
            this.dgvDB.AutoGenerateColumns = false;
            this.dgvDB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDB.DataSource = this.bdsDb;
            this.dgvDB.Location = new System.Drawing.Point(16, 169);
            this.dgvDB.MultiSelect = false;
            this.dgvDB.Name = "dgvDB";
            this.dgvDB.ReadOnly = true;
            this.dgvDB.RowTemplate.Height = 23;
            this.dgvDB.Size = new System.Drawing.Size(486, 149);
            this.dgvDB.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(16, 324);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(136, 16);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "请选择处理方式：";
            // 
            // btImportExcel
            // 
            this.btImportExcel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btImportExcel.Location = new System.Drawing.Point(102, 363);
            this.btImportExcel.Name = "btImportExcel";
            this.btImportExcel.Size = new System.Drawing.Size(119, 70);
            this.btImportExcel.TabIndex = 5;
            this.btImportExcel.Text = "新建单位并导入账务信息";
            this.btImportExcel.UseVisualStyleBackColor = true;
            this.btImportExcel.Click += new System.EventHandler(this.btImportExcel_Click);
            // 
            // btImportDb
            // 
            this.btImportDb.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btImportDb.Location = new System.Drawing.Point(297, 363);
            this.btImportDb.Name = "btImportDb";
            this.btImportDb.Size = new System.Drawing.Size(119, 70);
            this.btImportDb.TabIndex = 6;
            this.btImportDb.Text = "将账务信息导入到数据库中同名数据库下";
            this.btImportDb.UseVisualStyleBackColor = true;
            this.btImportDb.Click += new System.EventHandler(this.btImportDb_Click);
            // 
            // btExit
            // 
            this.btExit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btExit.Location = new System.Drawing.Point(422, 5);
            this.btExit.Name = "btExit";
            this.btExit.Size = new System.Drawing.Size(80, 32);
            this.btExit.TabIndex = 7;
            this.btExit.Text = "离开";
            this.btExit.UseVisualStyleBackColor = true;
            this.btExit.Click += new System.EventHandler(this.btExit_Click);
            // 
            // DiffCompanyCompare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 451);
            this.ControlBox = false;
            this.Controls.Add(this.btExit);
            this.Controls.Add(this.btImportDb);
            this.Controls.Add(this.btImportExcel);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.dgvDB);
            this.Controls.Add(this.lblExcel);
            this.Controls.Add(this.dgvExcel);
            this.Controls.Add(this.lblDb);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DiffCompanyCompare";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "请选择";
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDb)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblDb;
        private System.Windows.Forms.DataGridView dgvExcel;
        private DevExpress.XtraEditors.LabelControl lblExcel;
        private System.Windows.Forms.DataGridView dgvDB;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Button btImportExcel;
        private System.Windows.Forms.Button btImportDb;
        private System.Windows.Forms.BindingSource bdsExcel;
        private System.Windows.Forms.BindingSource bdsDb;
        private System.Windows.Forms.Button btExit;
    }
}
