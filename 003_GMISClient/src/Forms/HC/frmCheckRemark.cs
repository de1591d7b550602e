/*
 * Modal dialog that collects a review remark: Save copies the text into CheckRemark and closes
 * with Yes, while Cancel closes with No.
 */
using System;
using System.Windows.Forms;

namespace GMIS_Client.Forms.HC
{
    public partial class frmCheckRemark : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Read by the caller after a Yes result; stays "" after No.
        /// </summary>
        public string CheckRemark = "";

        public frmCheckRemark()
        {
            InitializeComponent();
        }

        private void frmCheckRemark_Load(object sender, EventArgs e)
        {
         
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            CheckRemark = tb_CheckRemark.Text;
            this.DialogResult = DialogResult.Yes;
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }     
    }
}
