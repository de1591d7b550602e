/*
 * Loads one accessory-shop record by id and shows it in a borderless card. On load,
 * ServerObject.GetMessage is started asynchronously through the static delegate md. The
 * constructor's type picks which of two stored procedures runs. CallBack ends that call on a
 * worker thread and hands the DataSet to bind, which marshals to the UI thread and fills the name
 * label, contact label, rich text and background logo. The card closes when it loses activation,
 * from either close control, or after the "more" link shows the advertise MDI child.
 */
using System;
using System.IO;
using System.Runtime.Remoting;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;

namespace GMIS_Client.Forms.HC
{
    public partial class frmAccessoryShop : Form
    {
        /// <summary>
        /// Lets bind queue itself onto the UI thread with the same DataSet.
        /// </summary>
        private delegate void Bind(DataSet ds);
        private delegate DataSet MyDelegate(string procName, params object[] paras);

        /// <summary>
        /// Static, so all instances share it; CallBack calls EndInvoke on it, so it must still hold
        /// the delegate that began the call.
        /// </summary>
        private static MyDelegate md;

        /// <summary>
        /// Type 0 runs sp_GetAccessoryShopByAccessoryShopID and 1 runs the "2" variant; any other
        /// value starts no query, so the designer placeholder text stays.
        /// </summary>
        private int m_Type = 0;
        private string m_ACCESSORY_SHOP_ID = "";
        public frmAccessoryShop(int type, string str)
        {
            InitializeComponent();
            m_Type = type;
            m_ACCESSORY_SHOP_ID = str;
        }

        private void frmAccessoryShop_Load(object sender, EventArgs e)
        {
            md = new MyDelegate(ServerObject.GetMessage);
            AsyncCallback callBack = new AsyncCallback(this.CallBack);

            if (m_Type == 0)
            {
                // BeginInvoke runs GetMessage on a thread-pool thread; callBack fires on that
                // thread when it finishes, not on the UI thread.
                IAsyncResult ir = md.BeginInvoke("sp_GetAccessoryShopByAccessoryShopID", new object[] { m_ACCESSORY_SHOP_ID }, callBack, null);
            }
            else if (m_Type == 1)
            {
                IAsyncResult ir = md.BeginInvoke("sp_GetAccessoryShopByAccessoryShopID2", new object[] { m_ACCESSORY_SHOP_ID }, callBack, null);
            }

            // After this, clicking anywhere outside the card closes it.
            this.Deactivate += new EventHandler(frmAccessoryShop_Deactivate);
        }

        private void frmAccessoryShop_Deactivate(Object sender, EventArgs e)
        {
            this.Close();
        }

        public void CallBack(IAsyncResult Iar)
        {
            if (Iar.IsCompleted)
            {
                try
                {
                    // EndInvoke returns GetMessage's DataSet or rethrows its exception; the empty
                    // catch then leaves the placeholders in place.
                    DataSet ds = md.EndInvoke(Iar);
                    bind(ds);
                }
                catch
                {
                }
            }
        }

        public void bind(DataSet ds)
        {
            // Any of the three controls needing invoke means the call came from the worker thread.
            if (this.lb_AccessoryShopName.InvokeRequired || this.lb_LinkMan.InvokeRequired || this.rb_Content.InvokeRequired)
            {
                Bind d = new Bind(bind);
                this.Invoke(d, new object[] { ds });
            }
            else
            {
                // Only the first row of the first table is read; a null, table-less or empty
                // result shows the not-found message instead.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];

                    this.lb_AccessoryShopName.Text = dr["ACCESSORY_SHOP_NAME"].ToString();
                    this.lb_LinkMan.Text = dr["LINKMAN"].ToString();
                    this.rb_Content.Text = "";

                    try
                    {
                        // LOGO must hold encoded image bytes; if decoding fails, the background
                        // stays unchanged.
                        if (dr["LOGO"] != null && dr["LOGO"] != DBNull.Value)
                            this.BackgroundImage = new Bitmap(new MemoryStream((byte[])dr["LOGO"]));
                    }
                    catch
                    { }

                    // Because the text box was just cleared, the intro starts at 0: intro "ABC" is
                    // appended as "ABC\n\n", and selecting 0..3 styles only those three characters
                    // red and bold.
                    if (dr["BUSINESS_INTRODUCE"].ToString() != "")
                    {
                        string origen = dr["BUSINESS_INTRODUCE"].ToString();
                        this.rb_Content.AppendText(origen + "\n\n");
                        this.rb_Content.SelectionStart = 0;
                        this.rb_Content.SelectionLength = origen.Length;
                        this.rb_Content.SelectionColor = Color.Red;
                        this.rb_Content.SelectionFont = new System.Drawing.Font("微软雅黑", 11F, FontStyle.Bold);
                    }
                    if (dr["LINKPHONE"].ToString() != "")
                    {
                        // Several numbers are stored pipe-separated and shown on one line, e.g.
                        // "123|456" becomes "123 456".
                        this.rb_Content.AppendText("电话：" + dr["LINKPHONE"].ToString().Replace("|", " ") + "\n");
                    }
                    if (dr["TELEPHONE"].ToString() != "")
                    {
                        this.rb_Content.AppendText("手机：" + dr["TELEPHONE"].ToString().Replace("|", " ") + "\n");
                    }
                    if (dr["FAX"].ToString() != "")
                    {
                        this.rb_Content.AppendText("传真：" + dr["FAX"].ToString().Replace("|", " ") + "\n");
                    }
                    if (dr["QQ"].ToString() != "")
                    {
                        this.rb_Content.AppendText("QQ：" + dr["QQ"].ToString().Replace("|", " ") + "\n");
                    }
                    if (dr["ADDRESS"].ToString() != "")
                    {
                        this.rb_Content.AppendText("地址：" + dr["ADDRESS"].ToString() + "\n");
                    }
                    if (dr["BANK_INFO"].ToString() != "")
                    {
                        // Unlike the phone fields, each pipe-separated bank segment gets its own
                        // line.
                        string[] bank_info = dr["BANK_INFO"].ToString().Split('|');
                        foreach (string item in bank_info)
                        {
                            this.rb_Content.AppendText(item + "\n");
                        }
                    }
                }
                else
                {
                    this.rb_Content.Text = "没有找到此名片信息!";
                }
            }
        }

        private void lb_Close_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Close();
        }

        private void lk_More_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reuses an existing advertise child by name rather than opening a second one.
            foreach (Form frm in GLOBAL.s_AppMainForm.MdiChildren)
            {
                if (frm.Name == "frmAccessoryAdvertise")
                {
                    frm.Visible = true;
                    frm.Activate();
                    this.Close();
                    return;
                }
            }
            frmAccessoryAdvertise frmOpen = new frmAccessoryAdvertise("");
            frmOpen.MdiParent = GLOBAL.s_AppMainForm;
            if (!frmOpen.IsDisposed) frmOpen.Show();
            this.Close();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
