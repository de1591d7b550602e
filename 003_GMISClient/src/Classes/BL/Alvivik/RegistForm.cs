/*
 * A dialog that builds an application code from the hardware address of a network host and stores
 * a 29-character code the user enters. The first button resolves the MAC address by ARP for the IP
 * from ConnectionStringObj.SqlHostIP and shows it as decimal digit values. Register checks the
 * code's length, ensures a parameter row exists, saves the code through a stored procedure and
 * closes with OK. The other buttons close the dialog with Abort or Ignore.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

using DevComponents.DotNetBar;

namespace GMIS_Client.Classes.BL.Alvivik
{
    public class RegistForm:Office2007Form
    {
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;

        /// <summary>
        /// These native imports let GetMACFromIP send an ARP request and convert a dotted IP string
        /// into the integer address form the request needs.
        /// </summary>
        [DllImport("Iphlpapi.dll")]
        private static extern int SendARP(Int32 dest, Int32 host, ref Int32 mac, ref Int32 length); //导入SendArp函数
        [DllImport("Ws2_32.dll")]
        private static extern Int32 inet_addr(string ip);//导入inet_addr函数

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(30, 68);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(250, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "请输入验证码。继续使用软件";
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Location = new System.Drawing.Point(30, 97);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(380, 21);
            this.textBoxX1.TabIndex = 1;
            // 
            // textBoxX2
            // 
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Location = new System.Drawing.Point(30, 41);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new System.Drawing.Size(380, 21);
            this.textBoxX2.TabIndex = 2;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Location = new System.Drawing.Point(30, 12);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(227, 23);
            this.buttonX1.TabIndex = 3;
            this.buttonX1.Text = "点击获取申请码";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.Location = new System.Drawing.Point(182, 183);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 23);
            this.buttonX2.TabIndex = 4;
            this.buttonX2.Text = "注册";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.Location = new System.Drawing.Point(289, 183);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(123, 23);
            this.buttonX3.TabIndex = 5;
            this.buttonX3.Text = "放弃注册,继续试用";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // textBoxX3
            // 
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.Location = new System.Drawing.Point(30, 124);
            this.textBoxX3.Multiline = true;
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.Size = new System.Drawing.Size(146, 82);
            this.textBoxX3.TabIndex = 6;
            // 
            // RegistForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 206);
            this.Controls.Add(this.textBoxX3);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.textBoxX2);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.labelX1);
            this.Name = "RegistForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RegistForm";
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        public RegistForm()
        {
            InitializeComponent();

            textBoxX3.Text = "请联系示例软件公司服务电话:获取最新验证码。联系电话：400-000-0000";
            
        }
        //获取明文
        private void Regist()
        {
            // The dashes are removed and each hex digit becomes its decimal value joined by '-',
            // so "0A-1B-…" becomes "0A1B…" and then "0-10-1-11-…".
            string[] strs = GetMAC().Split('-');
            StringBuilder stb = new StringBuilder();
            for (int i = 0; i < strs.Length; i++)
            {
                stb.Append(strs[i]);
            }
            char[] c = stb.ToString().ToCharArray();
             StringBuilder result = new StringBuilder();
            for (int i = 0; i < c.Length; i++)
            {
                if (i != 0)
                    result.Append("-");
                result.Append(Convert.ToInt32(c[i].ToString(), 16));
            }
            textBoxX2.Text = result.ToString();
        }

        private string GetMAC()
        {
            string macStr = "";
            macStr = GetMACFromIP(new ConnectionStringObj().SqlHostIP);
            return macStr;
      
        }

        private static string GetMACFromIP(string A_strIP)
        {
            string str = "Unknown";
            // Only dotted decimal addresses pass this check; a host name skips the ARP call and
            // returns "Unknown".
            string pattern = @"^\d+\.\d+\.\d+\.\d+$";
            System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(pattern);
            if (reg.IsMatch(A_strIP))
            {
                int intAddr = inet_addr(A_strIP);
                // Two ints give an 8-byte buffer, and len asks SendARP for the six address bytes.
                int[] mac = new int[2]; //可以容纳6个字节
                int len = 6;
                int res = SendARP(intAddr, 0, ref mac[0], ref len);
                if (res == 0)
                {
                    byte[] tmac = new byte[8];
                    // The bytes come back packed in little-endian order: mac[0] = 0x44332211 and
                    // mac[1] = 0x6655 unpack to "11-22-33-44-55-66".
                    tmac[5] = (byte)(mac[1] >> 8);
                    tmac[4] = (byte)(mac[1]);
                    tmac[3] = (byte)(mac[0] >> 24);
                    tmac[2] = (byte)(mac[0] >> 16);
                    tmac[1] = (byte)(mac[0] >> 8);
                    tmac[0] = (byte)(mac[0]);
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < 6; i++)
                    {
                        if (i > 0)
                            sb.Append("-");


                        sb.Append(tmac[i].ToString("X2"));
                    }//for
                    str = sb.ToString();
                }//if
            }//if
            return str;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            Regist();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog and reports Abort to the caller.
            DialogResult = DialogResult.Abort;
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Any code whose trimmed length is not 29 shows an error and closes the dialog with
            // Ignore, without saving anything.
            if (textBoxX1.Text.Trim().Length != 29)
            {
                MsgBox.Show("验证码错误！");
                DialogResult = DialogResult.Ignore;
                return;
            }
            RegistEncodeString();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 注册验证码
        /// </summary>
        private void RegistEncodeString()
        {
            //查询数据库是否有验证码
            CheckEncodeString();
            //保存验证码
            GLOBAL.s_CurrentDBA.ExecuteNonQuery("spUpdateEncodeString", CommandType.StoredProcedure, new object[] { textBoxX1.Text.Trim() });
        }



        /// <summary>
        /// 验证本地串号
        /// </summary>
        /// <returns></returns>
        private string CheckLocalString()
        {
            //从数据库中查询验证码
            object str = GLOBAL.s_CurrentDBA.ExecuteScalar("spGetEncodeString", CommandType.StoredProcedure,new object[]{"MAC地址"});
            // If the stored value is missing, the MAC address is resolved live by ARP instead.
            if (str != null)
                return str.ToString();
            else
                return GetMACFromIP(new ConnectionStringObj().SqlHostIP);//直接发送Arp封包
        }

        /// <summary>
        /// 查询注册信息
        /// </summary>
        private void CheckEncodeString()
        {
            object str = GLOBAL.s_CurrentDBA.ExecuteScalar("spCheckEncodeString", CommandType.StoredProcedure);
            // When no code is recorded yet, a parameter row with the station ID is inserted before
            // RegistEncodeString runs its update.
            if (str == null)
            {
                //没有输入注册码
                object stationId = GLOBAL.s_CurrentDBA.ExecuteScalar("spGetREPAIR_STATION_ID", CommandType.StoredProcedure);
                GLOBAL.s_CurrentDBA.ExecuteNonQuery("SYSTEM_PARAMETERS_ADD", CommandType.StoredProcedure,new object[]{"验证码",stationId,"验证码为空"});
            }
        }
        
    }
}
