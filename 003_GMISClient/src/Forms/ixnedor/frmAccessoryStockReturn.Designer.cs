using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

namespace GMIS_Client.Forms.ixnedor
{
    partial class frmAccessoryStockReturn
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
        #region 代码生成
        private DevExpress.XtraGrid.Columns.GridColumn gcAmount;
        private DevComponents.DotNetBar.Controls.GroupPanel panBillContent;
        private DevExpress.XtraEditors.LookUpEdit lueAccessorySupplier;

        private System.Windows.Forms.ToolStripButton cmdPrint;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        private DevExpress.XtraEditors.LookUpEdit lueReturnUser;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private LabelControl lblRemind;

        
        #endregion
    }
}
