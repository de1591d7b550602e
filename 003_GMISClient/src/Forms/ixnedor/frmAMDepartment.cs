/*
 * Adds or edits one department: its name, remark, parent department, inherit-privilege flag and
 * the permissions it is granted. On load, a checkbox tree is built from every permission, with
 * each one placed under the group path given by the "/"-separated text in its REMARK column. The
 * parent lookup is filled from the current station's department list. In edit mode the stored
 * record is loaded and its granted permissions are checked, with the AfterCheck cascade switched
 * off through m_EnCheck. OK runs inside one transaction: it inserts or updates the department,
 * deletes its permission rows, then adds one row per checked node that carries a Tag, rolling
 * everything back on the first failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevComponents.DotNetBar;
using DevExpress.XtraEditors.Controls;

namespace GMIS_Client.Forms.ixnedor
{
    /// <summary>
    /// 部门信息编辑界面
    /// </summary>
    public class frmAMDepartment : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Zero means add mode, and both Load and cmdOK_Click branch on it. After a successful
        /// insert cmdOK_Click replaces it with the new ID, and resets it to the original value if a
        /// later step rolls back.
        /// </summary>
        private long m_lDepartmentID = 0;

        /// <summary>
        /// 要修改或者查看的部门信息ID,相当于主键
        /// </summary>
        public long DepartmentID
        {
            get { return m_lDepartmentID; }
            set { m_lDepartmentID = value; }
        }
        /// <summary>
        /// When nonzero, Load preselects this parent in the lookup. When zero, Load falls back to
        /// the top-level row it detects (lTopID).
        /// </summary>
        private long m_lParentDepartmentID = 0;

        public long ParentDepartmentID
        {
            get { return m_lParentDepartmentID; }
            set { m_lParentDepartmentID = value; }
        }
        /// <summary>
        /// 所有部门维修站的部门LIST表
        /// </summary>
        private DataTable dtDepartmentList = null;
        /// <summary>
        /// 系统实际已定义的权限列表
        /// </summary>
        private DataTable m_dtPermissionList = null;

        public frmAMDepartment()
        {
            InitializeComponent();
        }

        //核心目的就是把权限标记为“/”分割格式的字符串解析出来创建和初始化树形结构
        private TreeNode AddNode(string strName)
        {
            // RemoveEmptyEntries drops blank segments, so "A//B/" yields A and B. If the string is
            // empty or only slashes, the loop never runs, null is returned and Load skips the
            // permission. For example, "Sys/Users" gives a root whose Name is "Sys" and a child
            // with text "Users" whose Name is "Sys/Users"; that child is returned.
            string[] arry_NodeNames = strName.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            TreeNode myNode = null;
            TreeNode myParentNode = null;
            TreeNode[] findNodes = null;

            //外循环,一个/分割的字符串所有子串
            foreach (string str in arry_NodeNames)
            {
                // The first segment is looked up only among the root nodes, by Name rather than by
                // text.
                if (myNode == null)
                {
                    //第一次运行到这里
                    findNodes = treeView1.Nodes.Find(str, false);
                    if (findNodes.Length > 0)
                        myNode = findNodes[0];
                    else
                        myNode = null;

                    //如果没有找到
                    if (myNode == null)
                    {
                        myNode = new TreeNode(str);

                        //最好把名称先设置好,是为了下面好查找方便
                        myNode.Name = str;

                        treeView1.Nodes.Add(myNode);
                    }
                }
                else
                {
                    //用myNode的名称作为上级的名称,然后从上级里找本次循环的str
                    findNodes = myNode.Nodes.Find(myNode.Name + "/" + str, false);
                    if (findNodes.Length > 0)
                        myParentNode = findNodes[0];
                    else
                        myParentNode = null;

                    if (myParentNode == null)
                    {
                        myParentNode = new TreeNode(str);
                        // A child's Name holds its whole path from the root, which is what the
                        // Find above searches for. Because of this, equal segment texts under
                        // different parents stay separate nodes.
                        myParentNode.Name = myNode.Name + "/" + str;
                        myNode.Nodes.Add(myParentNode);
                    }
                    myNode = myParentNode;
                }
            }
            return myNode;
        }

        /// <summary>
        /// Order matters here: the tree is built first so the edit branch can find permission nodes
        /// by flag, and the parent list is trimmed before it is bound.
        /// </summary>
        private void frmAMDepartment_Load(object sender, EventArgs e)
        {

            //取得所有权限列表
            DataTable dtAllPopedom = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_YG_and_QX");
            if (dtAllPopedom != null)
            {
                foreach (DataRow row in dtAllPopedom.Rows)
                {
                    // REMARK supplies the group path, and the permission becomes a leaf under the
                    // deepest group node.
                    TreeNode groupNode = AddNode(row["REMARK"].ToString());
                    if (groupNode != null)
                    {
                        TreeNode permissionNode = new TreeNode(row["PERMISSION_NAME"].ToString());
                        // Name is set to the flag so the edit branch can find the node with a
                        // recursive Find. Tag is set only on permission leaves, and SavePermission
                        // saves only nodes with a Tag, so group nodes are never saved.
                        permissionNode.Name = row["PERMISSION_FLAG"].ToString();
                        permissionNode.Tag = row["PERMISSION_FLAG"];
                        groupNode.Nodes.Add(permissionNode);
                    }
                }
            }

            //取得部门列表,为该部门选择一个上级
            dtDepartmentList = GLOBAL.s_CurrentDBA.ExecuteQueryTable("DEPARTMENT_GetList", GLOBAL.s_CurrentUserSession.RepairStationID);

            //先看看是不是自己,如果是自己,则删除自己
            foreach (DataRow row in dtDepartmentList.Rows )
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;

                // Removes the department being edited from the parent candidates. Delete followed
                // by AcceptChanges takes the row out of the table, and the break leaves the
                // foreach right after the collection has changed.
                if (row["DEPARTMENT_ID"].Equals(m_lDepartmentID))
                {
                    row.Delete();
                    row.AcceptChanges();
                    break;
                }
            }

            long? lTopID = null;
            foreach (DataRow row in dtDepartmentList.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;

                // A row that is its own parent is treated as the top level. Its name is replaced
                // in this in-memory table only, so the lookup shows the "no parent" label. If
                // several rows match, lTopID keeps the last one.
                if (row["DEPARTMENT_ID"].Equals(row["PARENT_DEPARTMENT_ID"]))
                {
                    //已经找到其父节点是他自己的情况
                    row["DEPARTMENT_NAME"] = "无上级部门";
                    lTopID = Convert.ToInt64(row["DEPARTMENT_ID"]);
                }
            }
            // The lookup binds through this source, with DEPARTMENT_ID as its value and
            // DEPARTMENT_NAME as its display text.
            bsDepartmentList.DataSource = dtDepartmentList;

            //如果是顶级节点,直接设置
            lueDepartmentList.EditValue = m_lParentDepartmentID == 0 ? lTopID : m_lParentDepartmentID;

            // In add mode the fields are cleared and inheriting privileges defaults to on.
            if (m_lDepartmentID == 0)
            {
                //这是增加部门
                this.Text = "添加新的部门";
                txtDepartmentName.Text = "";
                txtDepartmentRemark.Text = "";
                chkAllowInhiertPrivilege.Checked = true;
            }
            else
            {
                //这是编辑部门
                this.Text = "修改部门信息";
                // The fields are filled only when exactly one record comes back; otherwise they
                // stay as the designer left them.
                DataTable dt = GLOBAL.s_CurrentDBA.ExecuteQueryTable("DEPARTMENT_GetModel", m_lDepartmentID);
                if (dt != null && dt.Rows.Count == 1)
                {
                    txtDepartmentName.Text = dt.Rows[0]["DEPARTMENT_NAME"].ToString();
                    txtDepartmentRemark.Text = dt.Rows[0]["REMARK"].ToString();
                    // Replaces the parent chosen above with the stored one.
                    lueDepartmentList.EditValue = dt.Rows[0]["PARENT_DEPARTMENT_ID"];
                    chkAllowInhiertPrivilege.Checked = Convert.ToBoolean(dt.Rows[0]["INHERIT_PRIVILEGE"]);

                    //下面做权限的展开
                    DataTable dtPopedom = GLOBAL.s_CurrentDBA.ExecuteQueryTable("DEPARTMENT_AND_POPEDOM_GETLIST", m_lDepartmentID);
                    // With the handler active, checking a group node below would also check all of
                    // that group's children. That would grant permissions the department does not
                    // have.
                    m_EnCheck = false;//减少AfterCheck事件执行
                    foreach (DataRow q in dtPopedom.Rows)
                    {
                        // Search covers the whole tree. If the same flag sits under several
                        // groups, every matching node is checked.
                        TreeNode[] nodes = treeView1.Nodes.Find(q["PERMISSION_FLAG"].ToString(), true);
                        foreach (TreeNode node in nodes)
                        {
                            node.Checked = true;
                            //逐级设置三级节点树的显示选择状态
                            if (node.Parent != null)
                            {
                                // The walk upward stops at the first ancestor that is already
                                // checked, because that ancestor's own ancestors were set when it
                                // was checked earlier in this loop.
                                if (!node.Parent.Checked)
                                {
                                    node.Parent.Checked = true;
                                    if (node.Parent.Parent != null)
                                    {
                                        if (!node.Parent.Parent.Checked)
                                        {
                                            node.Parent.Parent.Checked = true;
                                            //三级结构到顶了
                                            if (node.Parent.Parent.Parent != null)
                                                node.Parent.Parent.Parent.Checked = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Turns the cascade back on for the user's own clicks.
                    m_EnCheck = true;
                }
            }
        }

        private void frmAMDepartment_TextChanged(object sender, EventArgs e)
        {
            // Runs whenever Load sets the window caption, so the large title shows add or edit
            // mode.
            lblTitle.Text = this.Text;
        }

        /// <summary>
        /// The name is validated first, then the parent. Each failure shows a message and moves
        /// focus to the field without saving anything.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            //主要的检查在这里,就不用捕获异常了
            if (string.IsNullOrEmpty(txtDepartmentName.Text))
            {
                MsgBox.Show("部门名称不能为空!", "操作提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtDepartmentName.Focus();
            }
            else if (lueDepartmentList.EditValue == null || lueDepartmentList.EditValue is DBNull)
            {
                MsgBox.Show("上级部门不能为空!", "操作提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                lueDepartmentList.Focus();
            }
            else
            {
                int? iRet = 0;
                ReturnValue m_rv = new ReturnValue();
                // The add path overwrites m_lDepartmentID, so the original is kept here. After a
                // failure, restoring it makes a retry add again rather than update an ID whose
                // insert was rolled back.
                long lOriginalID = m_lDepartmentID;

                // Every write below uses this one transaction. A null return from ExecuteNonQuery
                // is treated as failure.
                TDBA tdba = GLOBAL.s_CurrentDBA.GetNewTransactionDBA();
                tdba.BeginTransaction();

                // The new department's ID comes back through m_rv.LongValue.
                if (m_lDepartmentID == 0)
                { 
                    //这是增加部门
                    iRet = tdba.ExecuteNonQuery("DEPARTMENT_ADD", m_rv,
                        lueDepartmentList.EditValue,                //上级部门的ID
                        GLOBAL.s_CurrentUserSession.RepairStationID,//当前维修站ID
                        txtDepartmentName.Text,                     //新部门名称
                        chkAllowInhiertPrivilege.Checked,           //是否允许继承权限
                        txtDepartmentRemark.Text                    //部门备注
                        );

                    if (iRet == null)
                    {
                        tdba.RollbackTransaction();
                        MsgBox.Show("添加新的部门失败!", "错误!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    m_lDepartmentID = m_rv.LongValue;
                }
                else
                {
                    //这是更新部门信息
                    iRet = tdba.ExecuteNonQuery("DEPARTMENT_Update", m_lDepartmentID,
                        lueDepartmentList.EditValue,                //上级部门的ID
                        txtDepartmentName.Text,                     //新部门名称
                        chkAllowInhiertPrivilege.Checked,           //是否允许继承权限
                        txtDepartmentRemark.Text                    //部门备注
                        );
                    if (iRet == null)
                    {
                        tdba.RollbackTransaction();
                        MsgBox.Show("更新部门信息失败!", "错误!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // Existing permission rows are removed first so the checked set in the tree
                // replaces them completely.
                if (m_lDepartmentID > 0)
                {
                    //删除该部门的权限
                    iRet = tdba.ExecuteNonQuery("DEPARTMENT_AND_POPEDOM_DELETE", m_lDepartmentID);
                    if (iRet == null)
                    {
                        tdba.RollbackTransaction();
                        m_lDepartmentID = lOriginalID;
                        MsgBox.Show("保存该部门的权限失败!", "错误!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                } 
                // Root nodes are group nodes with no Tag, so only their descendants can produce
                // rows.
                foreach (TreeNode node in treeView1.Nodes)
                {
                    if (!SavePermission(node, tdba))
                    {
                        tdba.RollbackTransaction();
                        m_lDepartmentID = lOriginalID;
                        MsgBox.Show("添加权限失败!", "错误!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                // Setting DialogResult to OK tells the caller the save succeeded.
                tdba.CommitTransaction();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Walks depth-first below tn and inserts (department ID, Tag) for each checked node that
        /// has a Tag. It returns false at the first failed insert, leaving the rollback to the
        /// caller. For example, Sys → Sys/Users → a checked leaf tagged "U1" produces exactly one
        /// DEPARTMENT_AND_POPEDOM_ADD call, with "U1".
        /// </summary>
        private bool SavePermission(TreeNode tn, TDBA tdba)
        {
            int? iRet;
            foreach (TreeNode node in tn.Nodes)
            { 
                if (node.Checked && node.Tag != null)
                {
                    iRet = tdba.ExecuteNonQuery("DEPARTMENT_AND_POPEDOM_ADD", m_lDepartmentID, node.Tag);
                    if (iRet == null)
                        return false;
                }

                //递归
                if (!SavePermission(node, tdba))
                    return false;
            }
            return true;
        }

        private void frmAMDepartment_KeyDown(object sender, KeyEventArgs e)
        {
            // Because the form has KeyPreview set, Enter in any field moves focus as Tab would.
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void lueDepartmentList_Enter(object sender, EventArgs e)
        {
            // Opens the dropdown as soon as the lookup gets focus.
            lueDepartmentList.ShowPopup();
        }

        private void lblTitle_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When false, AfterCheck does nothing. The handler sets Checked on other nodes, which
        /// raises AfterCheck again, so it clears this flag around those assignments.
        /// </summary>
        bool m_EnCheck = true;
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (!m_EnCheck) return;

            int iCount;
            TreeNode myNode;

            // The parent is checked when at least one sibling, this node included, is checked, and
            // unchecked when none are. For example, unchecking the last checked leaf of a group
            // gives iCount 0 and unchecks the group. Only the immediate parent is updated, because
            // the recursive event is suppressed.
            if (e.Node.Parent != null)
            {
                iCount = 0;

                foreach (object nd in e.Node.Parent.Nodes)
                {
                    myNode = (TreeNode)nd;
                    if (myNode.Checked) 
                        iCount++;
                }

                m_EnCheck = false;
                e.Node.Parent.Checked = iCount > 0;
                m_EnCheck = true;
            }

            // Copies this node's state to its descendants, down to three levels below it.
            m_EnCheck = false;
            foreach (object o in e.Node.Nodes)
            {
                myNode = (TreeNode)o;
                myNode.Checked = e.Node.Checked;

                foreach (TreeNode nd in myNode.Nodes)
                {
                    nd.Checked = e.Node.Checked;

                    foreach (TreeNode ndd in nd.Nodes)
                    {
                        ndd.Checked = e.Node.Checked;
                    }
                }
            }
            m_EnCheck = true;
        }

        #region Windows 窗体设计器生成的代码

        private DevComponents.DotNetBar.ButtonX cmdCancel;
        private DevComponents.DotNetBar.ButtonX cmdOK;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDepartmentName;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevExpress.XtraEditors.LookUpEdit lueDepartmentList;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDepartmentRemark;
        private System.Windows.Forms.BindingSource bsDepartmentList;
        private System.Windows.Forms.TreeView treeView1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAllowInhiertPrivilege;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private DevExpress.XtraEditors.PanelControl panelControl4;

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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmdCancel = new DevComponents.DotNetBar.ButtonX();
            this.cmdOK = new DevComponents.DotNetBar.ButtonX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtDepartmentName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lueDepartmentList = new DevExpress.XtraEditors.LookUpEdit();
            this.bsDepartmentList = new System.Windows.Forms.BindingSource(this.components);
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtDepartmentRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkAllowInhiertPrivilege = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.lueDepartmentList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepartmentList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(428, 8);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(79, 29);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "取消(&C)";
            // 
            // cmdOK
            // 
            this.cmdOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdOK.Location = new System.Drawing.Point(144, 8);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(79, 29);
            this.cmdOK.TabIndex = 4;
            this.cmdOK.Text = "确定(&O)";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.ForeColor = System.Drawing.Color.Red;
            this.labelX10.Location = new System.Drawing.Point(8, 12);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(61, 16);
            this.labelX10.TabIndex = 79;
            this.labelX10.Text = "部门名称";
            // 
            // txtDepartmentName
            // 
            this.txtDepartmentName.Border.Class = "TextBoxBorder";
            this.txtDepartmentName.Location = new System.Drawing.Point(68, 7);
            this.txtDepartmentName.Name = "txtDepartmentName";
            this.txtDepartmentName.Size = new System.Drawing.Size(230, 21);
            this.txtDepartmentName.TabIndex = 0;
            this.txtDepartmentName.WatermarkText = "在此输入新部门名称";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point(304, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(61, 16);
            this.labelX1.TabIndex = 82;
            this.labelX1.Text = "上级部门";
            // 
            // lueDepartmentList
            // 
            this.lueDepartmentList.Location = new System.Drawing.Point(364, 7);
            this.lueDepartmentList.Name = "lueDepartmentList";
            this.lueDepartmentList.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueDepartmentList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDepartmentList.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DEPARTMENT_NAME", "部门名称", 229, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueDepartmentList.Properties.DataSource = this.bsDepartmentList;
            this.lueDepartmentList.Properties.DisplayMember = "DEPARTMENT_NAME";
            this.lueDepartmentList.Properties.NullText = "选择上级部门";
            this.lueDepartmentList.Properties.PopupFormMinSize = new System.Drawing.Size(350, 0);
            this.lueDepartmentList.Properties.ShowHeader = false;
            this.lueDepartmentList.Properties.ValueMember = "DEPARTMENT_ID";
            this.lueDepartmentList.Size = new System.Drawing.Size(275, 21);
            this.lueDepartmentList.TabIndex = 1;
            this.lueDepartmentList.Enter += new System.EventHandler(this.lueDepartmentList_Enter);
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.Location = new System.Drawing.Point(8, 43);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(61, 16);
            this.labelX2.TabIndex = 84;
            this.labelX2.Text = "部门说明";
            // 
            // txtDepartmentRemark
            // 
            this.txtDepartmentRemark.Border.Class = "TextBoxBorder";
            this.txtDepartmentRemark.Location = new System.Drawing.Point(68, 38);
            this.txtDepartmentRemark.Name = "txtDepartmentRemark";
            this.txtDepartmentRemark.Size = new System.Drawing.Size(571, 21);
            this.txtDepartmentRemark.TabIndex = 2;
            this.txtDepartmentRemark.WatermarkText = "在此输入该部门的简单说明";
            // 
            // treeView1
            // 
            this.treeView1.CheckBoxes = true;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Font = new System.Drawing.Font("宋体", 11F);
            this.treeView1.Location = new System.Drawing.Point(2, 32);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(647, 359);
            this.treeView1.TabIndex = 374;
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.treeView1);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 107);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(651, 393);
            this.panelControl1.TabIndex = 376;
            // 
            // chkAllowInhiertPrivilege
            // 
            this.chkAllowInhiertPrivilege.BackColor = System.Drawing.Color.Transparent;
            this.chkAllowInhiertPrivilege.Location = new System.Drawing.Point(3, 3);
            this.chkAllowInhiertPrivilege.Name = "chkAllowInhiertPrivilege";
            this.chkAllowInhiertPrivilege.Size = new System.Drawing.Size(238, 23);
            this.chkAllowInhiertPrivilege.TabIndex = 0;
            this.chkAllowInhiertPrivilege.Text = "允许继承上级部门权限";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.chkAllowInhiertPrivilege);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(647, 30);
            this.panelControl2.TabIndex = 375;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.txtDepartmentName);
            this.panelControl3.Controls.Add(this.txtDepartmentRemark);
            this.panelControl3.Controls.Add(this.lueDepartmentList);
            this.panelControl3.Controls.Add(this.labelX10);
            this.panelControl3.Controls.Add(this.labelX2);
            this.panelControl3.Controls.Add(this.labelX1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 39);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(651, 68);
            this.panelControl3.TabIndex = 377;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(651, 39);
            this.lblTitle.TabIndex = 378;
            this.lblTitle.Text = "添加或者修改部门信息";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.cmdOK);
            this.panelControl4.Controls.Add(this.cmdCancel);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(0, 500);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(651, 45);
            this.panelControl4.TabIndex = 379;
            // 
            // frmAMDepartment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 545);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.lblTitle);
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAMDepartment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加/修改部门信息";
            this.TextChanged += new System.EventHandler(this.frmAMDepartment_TextChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAMDepartment_KeyDown);
            this.Load += new System.EventHandler(this.frmAMDepartment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lueDepartmentList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepartmentList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
