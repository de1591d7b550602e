/*
 * Maintains the department tree for the current repair station. RefreshList loads
 * DEPARTMENT_GetList into m_dtDepartment and binds it through bsDepartment to the tree list. The
 * tree builds its hierarchy from DEPARTMENT_ID and PARENT_DEPARTMENT_ID, starting from root value
 * -1. Add and modify open frmAMDepartment and reload the list when it returns OK. Delete calls
 * DEPARTMENT_Delete and removes the row locally, and dragging a node saves the new parent through
 * DEPARTMENT_Update, rolling the row back on refusal or failure. A permission code gates the
 * constructor and each action.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace GMIS_Client
{
    public class frmDepartment : DevExpress.XtraEditors.XtraForm
    {
        private DevComponents.DotNetBar.LabelX lblTitle;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton cmdAddDepartment;
        private System.Windows.Forms.ToolStripButton cmdModifyDepartment;
        private System.Windows.Forms.ToolStripButton cmdDeleteDepartment;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton cmdExit;
        private DevExpress.XtraTreeList.TreeList tlDepartments;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tcDepartmentName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tcDepartmentRemark;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tcInherit_Privilege;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tcDepartmentPrivilege;
        private BindingSource bsDepartment;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Kept so delete and drag can find data rows by id; it is null until the first
        /// RefreshList.
        /// </summary>
        private DataTable m_dtDepartment = null;
        public frmDepartment()
        {
            // On refusal the form closes and returns before InitializeComponent, so no controls
            // exist.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission(@"XT_BMYG"))//系统_部门员工
            {
                MsgBox.Show("你无权操作此界面，请与系统管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
                return;
            }
            InitializeComponent();
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDepartment));
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.cmdAddDepartment = new System.Windows.Forms.ToolStripButton();
            this.cmdModifyDepartment = new System.Windows.Forms.ToolStripButton();
            this.cmdDeleteDepartment = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdExit = new System.Windows.Forms.ToolStripButton();
            this.tlDepartments = new DevExpress.XtraTreeList.TreeList();
            this.tcDepartmentName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tcDepartmentRemark = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tcInherit_Privilege = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tcDepartmentPrivilege = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.bsDepartment = new System.Windows.Forms.BindingSource(this.components);
            this.toolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlDepartments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepartment)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(799, 42);
            this.lblTitle.TabIndex = 75;
            this.lblTitle.Text = "公司部门维护";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // toolBar
            // 
            this.toolBar.BackColor = System.Drawing.Color.Transparent;
            this.toolBar.Font = new System.Drawing.Font("Tahoma", 10F);
            this.toolBar.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdAddDepartment,
            this.cmdModifyDepartment,
            this.cmdDeleteDepartment,
            this.toolStripSeparator2,
            this.cmdExit});
            this.toolBar.Location = new System.Drawing.Point(0, 42);
            this.toolBar.Name = "toolBar";
            this.toolBar.Size = new System.Drawing.Size(799, 39);
            this.toolBar.TabIndex = 74;
            this.toolBar.Text = "工具栏";
            // 
            // cmdAddDepartment
            // 
            this.cmdAddDepartment.Image = ((System.Drawing.Image)(resources.GetObject("cmdAddDepartment.Image")));
            this.cmdAddDepartment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdAddDepartment.Name = "cmdAddDepartment";
            this.cmdAddDepartment.Size = new System.Drawing.Size(100, 36);
            this.cmdAddDepartment.Text = "添加部门";
            this.cmdAddDepartment.Click += new System.EventHandler(this.cmdAddDepartment_Click);
            // 
            // cmdModifyDepartment
            // 
            this.cmdModifyDepartment.Image = global::GMIS_Client.Properties.Resources.维修站;
            this.cmdModifyDepartment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdModifyDepartment.Name = "cmdModifyDepartment";
            this.cmdModifyDepartment.Size = new System.Drawing.Size(100, 36);
            this.cmdModifyDepartment.Text = "修改部门";
            this.cmdModifyDepartment.Click += new System.EventHandler(this.cmdModifyDepartment_Click);
            // 
            // cmdDeleteDepartment
            // 
            this.cmdDeleteDepartment.Image = ((System.Drawing.Image)(resources.GetObject("cmdDeleteDepartment.Image")));
            this.cmdDeleteDepartment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdDeleteDepartment.Name = "cmdDeleteDepartment";
            this.cmdDeleteDepartment.Size = new System.Drawing.Size(100, 36);
            this.cmdDeleteDepartment.Text = "删除部门";
            this.cmdDeleteDepartment.Click += new System.EventHandler(this.cmdDeleteDepartment_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // cmdExit
            // 
            this.cmdExit.Image = ((System.Drawing.Image)(resources.GetObject("cmdExit.Image")));
            this.cmdExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(90, 36);
            this.cmdExit.Text = "关闭(&X)";
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // tlDepartments
            // 
            this.tlDepartments.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tcDepartmentName,
            this.tcDepartmentRemark,
            this.tcInherit_Privilege,
            this.tcDepartmentPrivilege});
            this.tlDepartments.DataSource = this.bsDepartment;
            this.tlDepartments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlDepartments.KeyFieldName = "DEPARTMENT_ID";
            this.tlDepartments.Location = new System.Drawing.Point(0, 81);
            this.tlDepartments.Name = "tlDepartments";
            this.tlDepartments.OptionsBehavior.DragNodes = true;
            this.tlDepartments.OptionsBehavior.Editable = false;
            this.tlDepartments.OptionsBehavior.PopulateServiceColumns = true;
            this.tlDepartments.ParentFieldName = "PARENT_DEPARTMENT_ID";
            this.tlDepartments.RootValue = -1;
            this.tlDepartments.Size = new System.Drawing.Size(799, 422);
            this.tlDepartments.TabIndex = 76;
            this.tlDepartments.AfterDragNode += new DevExpress.XtraTreeList.NodeEventHandler(this.tlDepartments_AfterDragNode);
            this.tlDepartments.DoubleClick += new System.EventHandler(this.tlDepartments_DoubleClick);
            // 
            // tcDepartmentName
            // 
            this.tcDepartmentName.Caption = "部门名称";
            this.tcDepartmentName.FieldName = "DEPARTMENT_NAME";
            this.tcDepartmentName.Name = "tcDepartmentName";
            this.tcDepartmentName.Visible = true;
            this.tcDepartmentName.VisibleIndex = 0;
            this.tcDepartmentName.Width = 108;
            // 
            // tcDepartmentRemark
            // 
            this.tcDepartmentRemark.Caption = "说明";
            this.tcDepartmentRemark.FieldName = "REMARK";
            this.tcDepartmentRemark.Name = "tcDepartmentRemark";
            this.tcDepartmentRemark.Visible = true;
            this.tcDepartmentRemark.VisibleIndex = 3;
            this.tcDepartmentRemark.Width = 234;
            // 
            // tcInherit_Privilege
            // 
            this.tcInherit_Privilege.Caption = "继承上级部门权限";
            this.tcInherit_Privilege.FieldName = "INHERIT_PRIVILEGE_NAME";
            this.tcInherit_Privilege.Name = "tcInherit_Privilege";
            this.tcInherit_Privilege.Visible = true;
            this.tcInherit_Privilege.VisibleIndex = 1;
            this.tcInherit_Privilege.Width = 115;
            // 
            // tcDepartmentPrivilege
            // 
            this.tcDepartmentPrivilege.Caption = "部门权限列表";
            this.tcDepartmentPrivilege.FieldName = "PrivilegeList";
            this.tcDepartmentPrivilege.MinWidth = 200;
            this.tcDepartmentPrivilege.Name = "tcDepartmentPrivilege";
            this.tcDepartmentPrivilege.OptionsColumn.FixedWidth = true;
            this.tcDepartmentPrivilege.Visible = true;
            this.tcDepartmentPrivilege.VisibleIndex = 2;
            this.tcDepartmentPrivilege.Width = 321;
            // 
            // frmDepartment
            // 
            this.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 503);
            this.Controls.Add(this.tlDepartments);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.lblTitle);
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "frmDepartment";
            this.Text = "公司部门维护";
            this.TextChanged += new System.EventHandler(this.frmDepartment_TextChanged);
            this.Load += new System.EventHandler(this.frmDepartment_Load);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlDepartments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepartment)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void frmDepartment_TextChanged(object sender, System.EventArgs e)
        {
            // The big title label always mirrors the window caption.
            lblTitle.Text = this.Text;
        }

        /// <summary>
        /// Depth-first search from tln for the first node whose field equals lID. A node with a
        /// null value returns null at once, so its children are not searched.
        /// </summary>
        private TreeListNode GetNodeByValue(TreeListNode tln, string strFieldName, long lID)
        {
            if (tln.GetValue(strFieldName) == null)
                return null;
            // The unboxing cast needs the stored value to be exactly a long; any other numeric
            // type throws InvalidCastException.
            if ((long)tln.GetValue(strFieldName) == lID)
                return tln;

            TreeListNode tlnSon;
            foreach (TreeListNode tlnTemp in tln.Nodes)
            {
                tlnSon = GetNodeByValue(tlnTemp, strFieldName, lID);
                if (tlnSon != null)
                    return tlnSon;
            }
            return null;
        }
        #region 菜单事件
        private void cmdAddDepartment_Click(object sender, System.EventArgs e)
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("XT_NBYG_XG"))//系统_内部员工_修改
            {
                MsgBox.Show("您无权添加部门，请与管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            GMIS_Client.Forms.ixnedor.frmAMDepartment f = new GMIS_Client.Forms.ixnedor.frmAMDepartment();
            // With a selection, the new department is placed under the first selected node; with
            // none, no parent id is passed to the dialog.
            if (tlDepartments.Selection.Count > 0)
            {
                TreeListNode tln = tlDepartments.Selection[0];
                f.ParentDepartmentID = (long)tln.GetValue("DEPARTMENT_ID");
            }
            f.ShowDialog();
            // The list is reloaded only when the dialog reports OK, so a cancel leaves the tree
            // untouched.
            if(f.DialogResult == DialogResult.OK)
            {
                RefreshList(); 
            } 
        }

        private void cmdModifyDepartment_Click(object sender, System.EventArgs e)
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("XT_NBYG_XG"))//系统_内部员工_修改
            {
                MsgBox.Show("您无权修改部门，请与管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (tlDepartments.Selection.Count == 0)
                return;
            // A node with no parent is a top-level department and cannot be edited here.
            if (tlDepartments.Selection[0].ParentNode == null)
            {
                MsgBox.Show("你不能修改此根部门", "操作提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            GMIS_Client.Forms.ixnedor.frmAMDepartment f = new GMIS_Client.Forms.ixnedor.frmAMDepartment();
            if (tlDepartments.Selection.Count > 0)
            {
                TreeListNode tln = tlDepartments.Selection[0];
                f.DepartmentID = (long)tln.GetValue("DEPARTMENT_ID");
            }
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                RefreshList();
            } 
        }

        private void cmdDeleteDepartment_Click(object sender, System.EventArgs e)
        {
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("XT_GSBM_SC"))//系统_公司部门_删除
            {
                MsgBox.Show("您无权删除部门，请与管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }
            if (tlDepartments.Selection.Count == 0)
                return;
            // Every selected node must have no children, but only the first selected node is
            // deleted below.
            foreach (TreeListNode tln in tlDepartments.Selection)
            {
                if (tln.Nodes.Count > 0)
                {
                    MsgBox.Show("要删除的部门下面不能再有子部门，有的话，请先删除下面的子部门后再删除！", "删除提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            TreeListNode tlnSelected = tlDepartments.Selection[0];

            // Read before the confirm prompt; the cast requires DEPARTMENT_ID to be a long.
            long lID = (long)(tlnSelected.GetValue("DEPARTMENT_ID"));
            
            if (MsgBox.Show("你确定要删除部门\"" + tlnSelected.GetValue("DEPARTMENT_NAME").ToString() + "\"吗？", "删除提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;

            int? iRes = GLOBAL.s_CurrentDBA.ExecuteNonQuery("DEPARTMENT_Delete", lID);
            // A null result means the delete failed, so the local table and tree stay unchanged.
            if (iRes == null)
            {
                MsgBox.Show("删除部门\"" + tlnSelected.GetValue("DEPARTMENT_NAME").ToString() + "\"失败!", "错误!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                // Removes the row locally instead of reloading. Rows already marked Deleted are
                // skipped because reading their fields throws. Equals on the boxed value matches
                // only when the column holds Int64 values.
                foreach (DataRow dr in m_dtDepartment.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                        continue;
                    if (dr["DEPARTMENT_ID"].Equals(lID))
                    {
                        dr.Delete();
                        // AcceptChanges removes the deleted row from the table at once, so the
                        // bound tree drops the node.
                        m_dtDepartment.AcceptChanges();
                        break;
                    }
                }
            }
        }
        #endregion

        private void RefreshList()
        {
            m_dtDepartment = GLOBAL.s_CurrentDBA.ExecuteQueryTable("DEPARTMENT_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);
            bsDepartment.DataSource = m_dtDepartment;
        }

        private void frmDepartment_Load(object sender, System.EventArgs e)
        {
            RefreshList();
        }

        private void cmdExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The handler relies on the drop having already written the new parent into the bound row,
        /// which RejectChanges can undo.
        /// </summary>
        private void tlDepartments_AfterDragNode(object sender, NodeEventArgs e)
        {
            if (e.Node == null)
                return;
            TreeListNode tln = e.Node;
            object objDepartment = tln.GetValue("DEPARTMENT_ID");

            DataRow dr = null;
            // The row is matched by its boxed id, so the types of the node value and the column
            // must agree.
            foreach(DataRow drTemp in m_dtDepartment.Rows)
            {
                if(drTemp["DEPARTMENT_ID"].Equals(objDepartment))
                {
                    dr = drTemp;
                    break;
                }
            }

            // Permission is checked after the drop, so refusal has to undo the parent change
            // already made to the row.
            if (!GLOBAL.s_CurrentUserSession.CheckPermission("XT_NBYG_XG"))//系统_内部员工_修改
            {
                dr.RejectChanges();
                MsgBox.Show("您无权修改部门，请与管理员联系！", "操作提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Sends the whole row, including the new PARENT_DEPARTMENT_ID, in the order the
            // procedure expects.
            int? iRes = GLOBAL.s_CurrentDBA.ExecuteNonQuery("DEPARTMENT_Update", dr["DEPARTMENT_ID"], dr["PARENT_DEPARTMENT_ID"],
                dr["DEPARTMENT_NAME"], dr["INHERIT_PRIVILEGE"], dr["REMARK"]);
            // On failure the row returns to its original values and the tree snaps back; on
            // success the new values become the row's original values.
            if (iRes == null)
                dr.RejectChanges();
            else
                dr.AcceptChanges();

        }

        private void tlDepartments_DoubleClick(object sender, System.EventArgs e)
        {
            if (tlDepartments.Selection.Count == 0)
                return;
            // A double-click edits only leaf departments; double-clicking a department that has
            // children does nothing.
            if (!tlDepartments.Selection[0].HasChildren)
                cmdModifyDepartment_Click(sender, e);
        }
    }
}
