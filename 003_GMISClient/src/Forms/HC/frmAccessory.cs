/*
 * Shows the details of one accessory in a borderless dialog. On Load the form calls
 * ServerObject.GetMessage through a delegate's BeginInvoke, passing a stored-procedure name and
 * the two IDs it was built with, so the UI stays responsive. CallBack then runs on a pool thread
 * and ends the call, and bind moves back to the UI thread to fill the name label, image and the
 * two text boxes from the first returned row. Empty columns are left out of the text, and an empty
 * result shows a not-found message.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GMIS_Client.Forms.HC
{
    public partial class frmAccessory : Form
    {
        /// <summary>
        /// Matches GetMessage's signature so it can be called asynchronously with BeginInvoke and
        /// EndInvoke.
        /// </summary>
        private delegate DataSet MyDelegate(string procName,
         params object[] paras);
        
        private delegate void Bind(DataSet ds);

        #region 成员变量
        private string m_ACCESSORY_ID = "";
        private string m_ACCESSORY_SHOP_ID = "";
        /// <summary>
        /// Holds the delegate that began the call, because EndInvoke must be called on that same
        /// delegate in CallBack.
        /// </summary>
        private static MyDelegate md;
        #endregion

        public frmAccessory(string acccesoryID,string acccesoryShopID)
        {
            InitializeComponent();
            m_ACCESSORY_ID = acccesoryID;
            m_ACCESSORY_SHOP_ID = acccesoryShopID;
        }

        private void frmAccessory_Load(object sender, EventArgs e)
        {
            md = new MyDelegate(ServerObject.GetMessage); ;
            AsyncCallback myCall = new AsyncCallback(CallBack);
            // Returns at once; the query runs on a thread-pool thread and CallBack runs when it
            // ends.
            IAsyncResult cR = md.BeginInvoke("sp_GetAccessoryByAccessoryID", new object[] { m_ACCESSORY_ID, m_ACCESSORY_SHOP_ID }, myCall,
             null); 
        }

        public void CallBack(IAsyncResult Iar)
        {
            if (Iar.IsCompleted)
            {
                // Any error from the server call or from binding is swallowed, so the designer's
                // placeholder texts remain.
                try
                {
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
            
            // Called from the pool thread, bind re-runs itself on the UI thread through Invoke
            // with the same DataSet.
            if (this.lb_AccessoryName.InvokeRequired || this.rb_Content.InvokeRequired||this.rb_Remark.InvokeRequired)
            {
                Bind bd = new Bind(bind);
                this.Invoke(bd, new object[] { ds });
            }
            else
            {
                // Only the first row of the first table is used; a null or empty result shows the
                // not-found text.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    //绑定配件名
                    lb_AccessoryName.Text = dr["ACCESSORY_NAME"].ToString();
                   
                    // Clears the designer placeholders, because the fields below are appended.
                    rb_Content.Text = "";
                    rb_Remark.Text = "";
                    //配件图片
                    if (dr["ACCESSORY_IMAGE"].ToString() != "")
                    {
                         // A DBNull column gives "" from ToString and is skipped; otherwise the
                         // column is cast to a byte array and decoded as an image.
                         pb_AccessoryImage.Image = Image.FromStream(new System.IO.MemoryStream((byte[])dr["ACCESSORY_IMAGE"]));
                    }
                    //内容
                    if (dr["ACCESSORY_ENTITY_NO"].ToString() != "")
                    {
                        // Each field adds one labelled line only when it has a value; the shop
                        // name, the last one, gets no trailing newline.
                        rb_Content.AppendText("配件编码：" + dr["ACCESSORY_ENTITY_NO"].ToString() + "\n");
                    }
                    
                    if (dr["ACCESSORY_IS_OE_NAME"].ToString() != "")
                    {
                        rb_Content.AppendText("是否正厂：" + dr["ACCESSORY_IS_OE_NAME"].ToString() + "\n");
                    }
                    if (dr["ACCESSORY_ORG_NO"].ToString() != "")
                    {
                        rb_Content.AppendText("OE编码：" + dr["ACCESSORY_ORG_NO"].ToString() + "\n");
                    }
                    if (dr["ACCESSORY_PIC_NO"].ToString() != "")
                    {
                        rb_Content.AppendText("图号：" + dr["ACCESSORY_PIC_NO"].ToString() + "\n");
                    }
                    if (dr["ACCESSORY_MANUFACTRUER"].ToString() != "")
                    {
                        rb_Content.AppendText("制造商：" + dr["ACCESSORY_MANUFACTRUER"].ToString() + "\n");
                    }
                    if (dr["ACCESSORY_PRODUCTOR"].ToString() != "")
                    {
                        rb_Content.AppendText("产地：" + dr["ACCESSORY_PRODUCTOR"].ToString() + "\n");
                    }
                    if (dr["ACCESSORY_SHOP_NAME"].ToString() != "")
                    {
                        rb_Content.AppendText("配件商：" + dr["ACCESSORY_SHOP_NAME"].ToString());
                    } 

                    //产品描述
                    if (dr["VEHICLE_TRADEMARK_AND_MODEL_NAME"].ToString() != "")
                    {
                        string vehicle="适用品牌/车型："+dr["VEHICLE_TRADEMARK_AND_MODEL_NAME"].ToString() ;
                        rb_Remark.AppendText(vehicle+ "\n");

                        // rb_Remark uses a bold font by default, so the compatibility line is
                        // selected and set to regular, leaving the description block bold.
                        rb_Remark.SelectionStart = rb_Remark.Find("适用品牌");
                        rb_Remark.SelectionLength = vehicle.Length;
                        rb_Remark.SelectionFont = new Font("新宋体", 9.75F, FontStyle.Regular);
                        
                    }
                    if (dr["ACCESSORY_REMARK"].ToString() != "")
                    {
                        rb_Remark.AppendText("产品描述：\n" +dr["ACCESSORY_REMARK"].ToString());
                    }  
                }
                else //没有找到此配件
                {
                    this.rb_Content.Text = "没有找到此配件信息!";
                }
            }
        }

        private void lb_Close_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Close();
        }
    }
}
