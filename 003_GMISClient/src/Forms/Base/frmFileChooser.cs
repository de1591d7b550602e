using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Channels.Tcp;
using System.Windows.Forms;

using GMISServer_ClassLib;


namespace GMIS_Client.Forms.Base
{
    public partial class frmFileChooser : Form
    {
        /// <summary>
        /// Remote proxy created in the constructors and used by every server call in the form; the
        /// parameterless constructor leaves it null.
        /// </summary>
        GMISServer_ClassLib.GMISServerObject serverobj;
        private System.Runtime.Remoting.Channels.Tcp.TcpChannel m_tcpChannel;

        /// <summary>
        /// Kept so slbAddPath_Click can open the folder browser against the same server.
        /// </summary>
        string strHostIP;
        string strHostPort;

        public frmFileChooser()
        {
            InitializeComponent();
        }

        string strCurrentDirectionaryPath = null;
        string strCurrentFileName = null;
        string strCurrentPath = null;
        string strFileSuffix = null;
        /// <summary>
        /// Passed on to the folder browser when the path is changed; it has no effect inside this
        /// form.
        /// </summary>
        bool bAddNewFolder;

        public bool AddNewFolder
        {
            set { bAddNewFolder = value; }
            get { return bAddNewFolder; }
        }
        
        public string CurrentPath
        {
            set { strCurrentPath = value; }
            get { return strCurrentPath; }
        }

        public string CurrentDirectionary
        {
            set { strCurrentDirectionaryPath = value; }
            get { return strCurrentDirectionaryPath; }
        }

        public string CurrentFileName
        {
            set { strCurrentFileName = value; }
            get { return strCurrentFileName; }
        }


        public string FileSuffix
        {
            set { strFileSuffix = value; }
            get { return strFileSuffix; }
        }


        /// <summary>
        /// Opens with an empty path box, since no start path is given.
        /// </summary>
        public frmFileChooser(string hostip, string hostport, string suffix)
        {
            InitializeComponent();

            try
            {
                if (m_tcpChannel == null)
                {
                    m_tcpChannel = new System.Runtime.Remoting.Channels.Tcp.TcpChannel();
                    // Registration throws if a channel with the same name is already registered in
                    // the process, for example by an earlier dialog; the empty catch lets
                    // construction go on and use that existing channel.
                    System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel(m_tcpChannel, false);
                }
            }
            catch (System.Exception)
            {

            }
            strHostIP = hostip;
            strHostPort = hostport;


            // GetObject only builds a proxy, so an unreachable server shows up on the first remote
            // call, not here.
            serverobj = (GMISServerObject)Activator.GetObject(typeof(GMISServer_ClassLib.GMISServerObject), "tcp://" + strHostIP + ":" + strHostPort + "/GMISServer");

            if (serverobj == null)
            {
                MsgBox.Show("连接服务器失败！", "连接失败！", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                strFileSuffix = suffix;

                // An empty path is accepted as the current directory without asking the server.
                if (serverobj.ExistsFile(txtCurrentPath.Text, true) || txtCurrentPath.Text == "")
                    strCurrentDirectionaryPath = txtCurrentPath.Text;
                else
                {
                    MsgBox.Show("当前路径不存在！", "路径错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    strCurrentDirectionaryPath = "";
                }

            }
        }

        public frmFileChooser(string hostip, string hostport, string startpath, string suffix)
        {
            InitializeComponent();
            try
            {
                if (m_tcpChannel == null)
                {
                    m_tcpChannel = new System.Runtime.Remoting.Channels.Tcp.TcpChannel();
                    System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel(m_tcpChannel, false);
                }
            }
            catch (System.Exception)
            {

            }
            strHostIP = hostip;
            strHostPort = hostport;



            serverobj = (GMISServerObject)Activator.GetObject(typeof(GMISServer_ClassLib.GMISServerObject), "tcp://" + strHostIP + ":" + strHostPort + "/GMISServer");

            if (serverobj == null)
            {
                MsgBox.Show("连接服务器失败！", "连接失败！", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Setting the text first makes the existence check and the list refresh below use
                // the start path.
                this.txtCurrentPath.Text = startpath;
                strFileSuffix = suffix;
                try
                {
                    // When the server says the path does not exist, the directory resets to "" but
                    // the text box keeps the given path.
                    if (serverobj.ExistsFile(txtCurrentPath.Text, true) || txtCurrentPath.Text == "")
                        strCurrentDirectionaryPath = txtCurrentPath.Text;
                    else
                    {
                        strCurrentDirectionaryPath = "";
                    }
                }
                catch
                {
                    // A failed remote call closes the form before the list is filled; the caller
                    // should expect the dialog to end without a result.
                    MessageBox.Show("连接服务器失败！请确认后台服务是否已启动！", "连接失败！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    return;
                }
                // Called directly so the file list is filled for the start path before the dialog
                // is shown.
                txtCurrentPath_EditValueChanged(txtCurrentPath, new EventArgs());
            }
        }

        public frmFileChooser(string hostip, string hostport, string startpath, string suffix, bool bnew)
        {
            InitializeComponent();
            try
            {
                if (m_tcpChannel == null)
                {
                    m_tcpChannel = new System.Runtime.Remoting.Channels.Tcp.TcpChannel();
                    System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel(m_tcpChannel, false);
                }
            }
            catch (System.Exception)
            {

            }
            strHostIP = hostip;
            strHostPort = hostport;



            serverobj = (GMISServerObject)Activator.GetObject(typeof(GMISServer_ClassLib.GMISServerObject), "tcp://" + strHostIP + ":" + strHostPort + "/GMISServer");

            if (serverobj == null)
            {
                MsgBox.Show("连接服务器失败！", "连接失败！", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                this.txtCurrentPath.Text = startpath;
                strFileSuffix = suffix;
                if (serverobj.ExistsFile(txtCurrentPath.Text, true) || txtCurrentPath.Text == "")
                    strCurrentDirectionaryPath = txtCurrentPath.Text;
                else
                {
                    strCurrentDirectionaryPath = "";
                }

                // This overload calls ExistsFile without a try, so a server failure here throws
                // out of the constructor.
                txtCurrentPath_EditValueChanged(txtCurrentPath, new EventArgs());
                
                bAddNewFolder = bnew;
            }
        }

        /// <summary>
        /// Replaces the caption above the file list, for example to describe which kind of file is
        /// listed.
        /// </summary>
        public void CustomizeFrmInfo(string labeltag)
        {
            lblCurPathFiles.Text = labeltag;
        }


        private void slpExit_Click(object sender, EventArgs e)
        {
            //离开
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void slbOK_Click(object sender, EventArgs e)
        {
            //传递选择值

            strCurrentDirectionaryPath = txtCurrentPath.Text;

            // With no items there is nothing to select, so the empty file name set below makes the
            // dialog return None.
            if (lbcRestoreFiles.ItemCount > 0)
                strCurrentFileName = lbcRestoreFiles.SelectedItem.ToString();
            else
            {
                strCurrentFileName = "";
            }

            // Example: directory "D:\Backup" and selection "a.bak" give "D:\Backup\a.bak".
            strCurrentPath = strCurrentDirectionaryPath + @"\" + strCurrentFileName;

            // OK is returned only when both a path and a file name exist; otherwise DialogResult
            // is None.
            if (txtCurrentPath.Text == null || txtCurrentPath.Text == "" || strCurrentFileName == "" || strCurrentFileName == null)
                this.DialogResult = DialogResult.None;
            else
                this.DialogResult = DialogResult.OK;

            this.Close();
        }

        private void txtCurrentPath_EditValueChanged(object sender, EventArgs e)
        {
            List<string> restoreFileArray = null;
            try
            {
                // The server lists the files for the path, and the suffix is passed along with it.
                restoreFileArray = serverobj.ReadFile(txtCurrentPath.Text, strFileSuffix);

            }
            catch (System.Exception)
            {
                // On a failed call the list is emptied and the current directory keeps its last
                // good value.
                lbcRestoreFiles.Items.Clear();
                return;
            }


            lbcRestoreFiles.Items.Clear();

            // The directory is updated only after ReadFile succeeds.
            strCurrentDirectionaryPath = this.txtCurrentPath.Text;

            if (restoreFileArray == null) return;

            foreach (string temp in restoreFileArray)
            {
                // The directory prefix is removed from each entry, so the server's
                // "D:\Backup\a.bak" shows as "a.bak"; slbOK_Click adds it back.
                lbcRestoreFiles.Items.Add(temp.Replace(strCurrentDirectionaryPath + @"\", ""));
            }

        }

        private void slbAddPath_Click(object sender, EventArgs e)
        {
            // The chosen folder goes into the text box, which raises EditValueChanged and reloads
            // the list.
            frmFolderBrowser frm=new frmFolderBrowser(strHostIP, strHostPort, bAddNewFolder);
            frm.CurrentSelectedPath(txtCurrentPath.Text);
            if (frm.ShowDialog() == DialogResult.OK)
                txtCurrentPath.Text = frm.ServerSelectedPath;         
        }


    }
}
