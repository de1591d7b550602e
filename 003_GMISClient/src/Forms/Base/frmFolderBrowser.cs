using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using GMISServer_ClassLib;

using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting;

namespace GMIS_Client.Forms.Base
{
    /// <summary>
    /// 文件浏览器
    /// </summary>
    public partial class frmFolderBrowser : Form
    {
        /// <summary>
        /// Remoting proxy used for every folder listing and folder creation; the constructors set
        /// it, and the ServerObject setter can replace it.
        /// </summary>
        private GMISServerObject serverobj;
        /// <summary>
        /// Client-side channel with no listening port, registered with ChannelServices so the proxy
        /// can reach the server.
        /// </summary>
        private TcpChannel m_tcpChannel;
        /// <summary>
        /// Result read by the caller after OK: the selected path with the leading \\host\ removed,
        /// or empty when the host node or nothing is chosen.
        /// </summary>
        private string strServerSelectedPath;
        /// <summary>
        /// Only stored by the property; the add-folder button's visibility comes from the
        /// constructors' bTemp argument.
        /// </summary>
        private bool bAddNewFolderVisible;
        /// <summary>
        /// These defaults matter only to the bool-only constructor, which takes no host or port.
        /// </summary>
        private string strHostIP = "localhost";
        private string strHostPort = "6070";

        /// <summary>
        /// 获取当前选择服务器端路径
        /// </summary>
        public string ServerSelectedPath
        {
            get { return strServerSelectedPath; }
            set { strServerSelectedPath = value; }
        }

        /// <summary>
        /// 设置或获取主机ip
        /// </summary>
        public string HostIP
        {
            get { return strHostIP; }
            set { strHostIP = value; }
        }

        /// <summary>
        /// 设置或获取主机端口
        /// </summary>
        public string HostPort
        {
            get { return strHostPort; }
            set { strHostPort = value; }
        }

        /// <summary>
        /// 获取或设置服务器对象
        /// </summary>
        public GMISServerObject ServerObject
        {
            get { return serverobj; }
            set { serverobj = value; }
        }

        /// <summary>
        /// 设置添加文件夹子面板可见性
        /// </summary>
        public bool AddNewFolderVisible
        {
            get { return bAddNewFolderVisible; }
            set { bAddNewFolderVisible = value; }
        }

        /// <summary>
        /// 创建文件浏览器
        /// </summary>
        /// <param name="hostip">远程主机IP</param>
        /// <param name="hostport">远程主机端口</param>
        public frmFolderBrowser(string hostip, string hostport)
        {
            InitializeComponent();

            this.strHostIP = hostip;
            this.strHostPort = hostport;

            //选取文件服务器服务
            try
            {
                // Registering a second channel under the default name "tcp" in one process throws,
                // and the empty catch lets the dialog go on using the channel registered earlier.
                if (m_tcpChannel == null)
                {
                    m_tcpChannel = new TcpChannel();
                    ChannelServices.RegisterChannel(m_tcpChannel, false);
                }
            }
            catch (System.Exception)
            {
            }

            if (strHostIP != null) strHostIP = hostip;
            if (strHostPort != null) strHostPort = hostport;

            // GetObject builds a proxy without contacting the server, so an unreachable server
            // shows up as an exception from the first remote call in the try below, not as null.
            serverobj = (GMISServerObject)Activator.GetObject(typeof(GMISServerObject), "tcp://" + strHostIP + ":" + strHostPort + "/GMISServer");

            if (serverobj == null)
            {
                MessageBox.Show("连接服务器失败！", "连接失败！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Root tag "01": kind 0 (host) and already marked loaded, so the lazy loaders never
            // try to list the host itself.
            TreeNode localhost = new TreeNode("\\\\" + strHostIP);
            localhost.Tag = "01" + strHostIP;

            treeViewFiles.Nodes.Add(localhost);
            try
            {
                foreach (string strdd in serverobj.GetServerDirves())
                {
                    // The drive label is the first two characters, e.g. "C:\" gives text "C:" and
                    // tag "11C:", while the full drive string is what gets listed.
                    TreeNode tr = new TreeNode(strdd.Substring(0, 2));
                    tr.Tag = "11" + strdd.Substring(0, 2);

                    // Depth 2 fetches folders ahead of time so that drive nodes show expand
                    // markers as soon as the tree appears.
                    changeFileNode(tr, strdd, 2);

                    localhost.Nodes.Add(tr);
                }
            }
            catch
            {

                // Here any listing failure closes the dialog; the other two constructors only show
                // the message and leave the host node in place.
                MessageBox.Show("连接服务器失败！请确认后台服务是否已启动！", "连接失败！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();

                return;
            }
        }

        /// <summary>
        /// 创建文件浏览器
        /// </summary>
        /// <param name="bTemp">是否增加可以增加新文件夹(目前用来区分是否是保存文件功能还是打开文件功能
        /// </param>
        public frmFolderBrowser(bool bTemp)
        {
            InitializeComponent();
            // True shows the add-folder button, which separates the save use of the dialog from
            // the open use.
            this.slbAddNewFolder.Visible = bTemp;

            //选取文件服务器服务
            try
            {
                // Unlike the other constructors, this one checks for an already registered
                // default-named channel; if registration fails, it returns before a proxy exists,
                // leaving serverobj null.
                if (m_tcpChannel == null && ChannelServices.GetChannel("tcp") == null)
                {
                    m_tcpChannel = new TcpChannel();
                    ChannelServices.RegisterChannel(m_tcpChannel, false);
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
                return;
            }

            // Connects with the field defaults, localhost and port 6070.
            serverobj = (GMISServerObject)Activator.GetObject(typeof(GMISServerObject), "tcp://" + strHostIP + ":" + strHostPort + "/GMISServer");

            if (serverobj == null)
            {
                MessageBox.Show("连接服务器失败！", "连接失败！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            TreeNode localhost = new TreeNode("\\\\" + strHostIP);
            localhost.Tag = "01" + strHostIP;

            treeViewFiles.Nodes.Add(localhost);
            try
            {
                foreach (string strdd in serverobj.GetServerDirves())
                {
                    TreeNode tr = new TreeNode(strdd.Substring(0, 2));
                    tr.Tag = "11" + strdd.Substring(0, 2);

                    changeFileNode(tr, strdd, 2);

                    localhost.Nodes.Add(tr);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// 创建文件浏览器
        /// </summary>
        /// <param name="hostip">远程主机IP</param>
        /// <param name="hostport">远程主机端口</param>
        /// <param name="bTemp">是否增加可以增加新文件夹(目前用来区分是否是保存文件功能还是打开文件功能
        /// </param>
        public frmFolderBrowser(string hostip, string hostport, bool bTemp)
        {
            InitializeComponent();

            this.strHostIP = hostip;
            this.strHostPort = hostport;
            // Same host/port handling as the first constructor, plus the add-folder button switch.
            this.slbAddNewFolder.Visible = bTemp;

            //选取文件服务器服务
            try
            {
                if (m_tcpChannel == null)
                {
                    m_tcpChannel = new TcpChannel();
                    ChannelServices.RegisterChannel(m_tcpChannel, false);
                }
            }
            catch (Exception)
            {
            }

            if (strHostIP != null) strHostIP = hostip;
            if (strHostPort != null) strHostPort = hostport;

            serverobj = (GMISServerObject)Activator.GetObject(typeof(GMISServerObject), "tcp://" + strHostIP + ":" + strHostPort + "/GMISServer");

            if (serverobj == null)
            {
                MessageBox.Show("连接服务器失败！", "连接失败！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            TreeNode localhost = new TreeNode("\\\\" + strHostIP);
            localhost.Tag = "01" + strHostIP;

            treeViewFiles.Nodes.Add(localhost);
            try
            {
                foreach (string strdd in serverobj.GetServerDirves())
                {
                    TreeNode tr = new TreeNode(strdd.Substring(0, 2));
                    tr.Tag = "11" + strdd.Substring(0, 2);

                    changeFileNode(tr, strdd, 2);

                    localhost.Nodes.Add(tr);
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// 设置当前选择择目录(树节点)
        /// </summary>
        /// <param name="strPath"></param>
        public void CurrentSelectedPath(string strPath)
        {
            // Walks from the host node, so the constructor must have added it. "C:\Data\Out"
            // splits into "C:", "Data" and "Out", and each is matched case-sensitively against the
            // current node's children. A segment with no match leaves the selection where it is,
            // and the next segment is searched under that same node.
            treeViewFiles.SelectedNode = treeViewFiles.Nodes[0];

            string[] array = strPath.Split(new char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string t in array)
            {
                foreach (TreeNode tr in treeViewFiles.SelectedNode.Nodes)
                {
                    if (tr.Text.Equals(t))
                    {
                        // Setting SelectedNode raises AfterSelect, which refreshes the path text
                        // and loads children.
                        treeViewFiles.SelectedNode = tr;
                        break;
                    }
                }

                // Loads one level under the node just reached if it is still unloaded, so the next
                // segment can be found among its children.
                if (treeViewFiles.SelectedNode.Tag.ToString().Substring(1, 1).Equals("0")) changeFileNode(treeViewFiles.SelectedNode, treeViewFiles.SelectedNode.Tag.ToString().Substring(2), 1);
            }
        }

        /// <summary>
        /// 获取服务器所有盘符及其文件夹
        /// </summary>
        private void getServerAllDirectories()
        {
            // Builds a variant tree whose tags use '-' as the load-state character, neither '0'
            // nor '1'; drive tags here hold the full drive string.
            TreeNode localhost = new TreeNode("\\" + strHostIP);
            localhost.Tag = "0-" + strHostIP;

            treeViewFiles.Nodes.Add(localhost);
            try
            {
                foreach (string strdd in serverobj.GetServerDirves())
                {
                    TreeNode tr = new TreeNode(strdd.Substring(0, 2));
                    tr.Tag = "1-" + strdd;

                    // The two-argument overload walks the whole folder hierarchy under the drive,
                    // making one remote call per folder.
                    changeFileNode(tr, strdd);

                    localhost.Nodes.Add(tr);
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// 动态创建树
        /// </summary>
        /// <param name="tr">当前的节点</param>
        private void changeFileNode(TreeNode tr, string strCurPath)
        {
            try
            {
                // Lists the subfolders of strCurPath on the server and recurses into every one of
                // them with no depth limit.
                List<string> ls1 = new List<string>();
                ls1 = serverobj.GetServerFilePath(strCurPath);

                string strTemp = tr.Tag.ToString();
                // Marks the node loaded by replacing the second character and keeping the kind and
                // path, e.g. "20C:\Data" becomes "21C:\Data".
                tr.Tag = strTemp.Substring(0, 1) + "1" + strTemp.Substring(2);

                foreach (string str in ls1)
                {
                    // The label is the last path segment, e.g. "C:\Data\Out" gives "Out"; the tag
                    // "20" marks a folder whose children are not yet loaded.
                    TreeNode trTemp = new TreeNode(str.Substring(str.LastIndexOf(@"\") + 1));

                    trTemp.Tag = "20" + str;

                    changeFileNode(trTemp, str);
                    tr.Nodes.Add(trTemp);
                }
            }
            catch (Exception error)
            {
                // A failure shows a message for that node only; nodes already added stay in the
                // tree.
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// 动态创建树
        /// </summary>
        /// <param name="tr">当前的节点</param>
        private void changeFileNode(TreeNode tr, string strCurPath, int deep)
        {
            // deep is the number of levels still to fetch; at zero or below nothing is listed and
            // the node stays marked unloaded. With deep 1, as every event handler passes, the node
            // gets its direct children, each tagged "20" and left unloaded.
            if (deep > 0)
            {
                try
                {
                    // Same listing and tagging as the unlimited overload, but bounded by deep.
                    List<string> ls1 = new List<string>();
                    ls1 = serverobj.GetServerFilePath(strCurPath);

                    string strTemp = tr.Tag.ToString();
                    tr.Tag = strTemp.Substring(0, 1) + "1" + strTemp.Substring(2);

                    foreach (string str in ls1)
                    {
                        TreeNode trTemp = new TreeNode(str.Substring(str.LastIndexOf(@"\") + 1));

                        trTemp.Tag = "20" + str;

                        changeFileNode(trTemp, str, deep = deep - 1);
                        tr.Nodes.Add(trTemp);
                    }
                }
                catch (Exception error)
                {
                    MessageBox.Show(error.Message);
                }
            }
        }

        #region Event Handle
        private void treeViewFiles_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Builds the display path by kind: host gives "\\srv", a folder gives "\\srv\C:\Data",
            // and a drive gives "\\srv\C:\" with a trailing backslash.
            if (treeViewFiles.SelectedNode.Tag.ToString().Substring(0, 1).Equals("0")) this.txtSelectedPath.Text = "\\\\" + strHostIP;
            else if (treeViewFiles.SelectedNode.Tag.ToString().Substring(0, 1).Equals("2")) this.txtSelectedPath.Text = "\\\\" + strHostIP + "\\" + treeViewFiles.SelectedNode.Tag.ToString().Substring(2);
            else this.txtSelectedPath.Text = "\\\\" + strHostIP + "\\" + treeViewFiles.SelectedNode.Tag.ToString().Substring(2) + "\\";

            // First loads the selected node itself if its second tag character is still '0'.
            if (treeViewFiles.SelectedNode.Tag.ToString().Substring(1, 1).Equals("0"))
            {
                changeFileNode(treeViewFiles.SelectedNode, treeViewFiles.SelectedNode.Tag.ToString().Substring(2), 1);
            }

            // Then loads one level under each child, so children that have subfolders get nodes
            // and show an expand marker.
            foreach (TreeNode tr in treeViewFiles.SelectedNode.Nodes)
            {
                if (tr.Tag.ToString().Substring(1, 1).Equals("0"))
                {
                    changeFileNode(tr, tr.Tag.ToString().Substring(2), 1);
                }
            }
        }

        private void slbCancle_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult leaves a ShowDialog caller with Cancel.
            this.Close();
        }

        private void slbOK_Click(object sender, EventArgs e)
        {
            string str = "\\\\" + strHostIP;

            // Strips "\\srv" plus one separator, so "\\srv\C:\Data" gives "C:\Data" and
            // "\\srv\C:\" gives "C:\". Text the user typed into the box goes through the same cut.
            if (this.txtSelectedPath.Text != "" && this.txtSelectedPath.Text != str) strServerSelectedPath = this.txtSelectedPath.Text.Substring(str.Length + 1);
            else strServerSelectedPath = "";

            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void slbAddNewFolder_Click(object sender, EventArgs e)
        {
            this.plcAddNewFolder.Visible = true;

            // Shows the parent path, taken from the tag from index 2 on.
            if (treeViewFiles.SelectedNode != null) this.txtSuperior.Text = treeViewFiles.SelectedNode.Tag.ToString().Substring(2);
        }

        private void slbAddNewCancle_Click(object sender, EventArgs e)
        {
            this.plcAddNewFolder.Visible = false;
        }

        private void slbAddNewOK_Click(object sender, EventArgs e)
        {
            if (treeViewFiles.SelectedNode == null)
            {
                MsgBox.Show("树不存在！", "添加失败！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The host node's tag holds the host, not a server path, so creating a folder there is
            // refused.
            if (treeViewFiles.SelectedNode.Tag.ToString().Substring(0, 1).Equals("0"))
            {
                MsgBox.Show("不能添加盘符！", "添加失败！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The new folder is created on the server first; the tree is touched only when the
            // call returns true.
            if (serverobj.AddServerNewFile(treeViewFiles.SelectedNode.Tag.ToString().Substring(2), this.txtNewFolderName.Text, true))
            {
                TreeNode localhost = new TreeNode(this.txtNewFolderName.Text);
                // Tag "2-" makes it a folder node whose '-' is not '0', so the lazy loaders never
                // list it. The path is parent plus name, e.g. "C:\Data" and "New" give
                // "C:\Data\New".
                localhost.Tag = "2-" + treeViewFiles.SelectedNode.Tag.ToString().Substring(2) + "\\" + this.txtNewFolderName.Text;

                treeViewFiles.SelectedNode.Nodes.Add(localhost);
                // Selecting the new node raises AfterSelect, which puts its path into the text box
                // for OK.
                treeViewFiles.SelectedNode = localhost;

                treeViewFiles.SelectedNode.Checked = true;
            }
            else
            {
                // Returning here keeps the panel open with the typed name so the user can retry.
                MsgBox.Show("添加新文件夹失败！", "添加失败！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.plcAddNewFolder.Visible = false;
        }

        private void treeViewFiles_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // Uses the same one-level-ahead loading as AfterSelect, triggered when a node is
            // expanded by its marker.
            if (e.Node.Tag.ToString().Substring(1, 1).Equals("0"))
            {
                changeFileNode(e.Node, e.Node.Tag.ToString().Substring(2), 1);
            }

            foreach (TreeNode tr in e.Node.Nodes)
            {
                if (tr.Tag.ToString().Substring(1, 1).Equals("0"))
                {
                    changeFileNode(tr, tr.Tag.ToString().Substring(2), 1);
                }
            }
        }

        private void plcAddNewFolder_VisibleChanged(object sender, EventArgs e)
        {
            // While the panel is open, the rest of the dialog is disabled so the parent node
            // cannot change between opening the panel and confirming.
            if (this.plcAddNewFolder.Visible)
            {
                this.treeViewFiles.Enabled = false;
                this.slbOK.Enabled = false;
                this.slbCancle.Enabled = false;
                this.slbAddNewFolder.Enabled = false;
                this.txtSelectedPath.Enabled = false;
                this.txtNewFolderName.Focus();
            }
            else
            {
                // Hiding the panel, whether by cancel or by a successful add, re-enables the
                // browser controls.
                this.treeViewFiles.Enabled = true;
                this.slbOK.Enabled = true;
                this.slbCancle.Enabled = true;
                this.slbAddNewFolder.Enabled = true;
                this.txtSelectedPath.Enabled = true;
            }
        }
        #endregion
    }
}
