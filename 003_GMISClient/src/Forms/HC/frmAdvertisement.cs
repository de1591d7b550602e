/*
 * Shows one advertisement, looked up by ID. The constructor builds a docked layout and wires the
 * handlers. Load fetches the list from clsUpdateObject.GetAdvertisement("2"), finds the entry with
 * the matching ID, and fills the title, text and picture. It also stores the shop name, which the
 * link later hands to a new frmAccessoryAdvertise under the main MDI form. Dispose frees the
 * bitmap that Load created.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GMIS_Client.Forms.HC
{
    /// <summary>
    /// 广告详情: 广告栏 (uc_DormeVoNews) 中点击的广告, 按 ID 从程序目录的广告清单 (clsUpdateObject.GetAdvertisement)
    /// 取出, 显示标题、商家、活动、说明与图片; "进入配件商城" 打开配件商城 (frmAccessoryAdvertise)。
    /// </summary>
    public class frmAdvertisement : Form
    {
        private readonly string m_ID;
        private readonly Label lblTitle = new Label { Dock = DockStyle.Top, Height = 32, Font = new Font("宋体", 13f, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter };
        private readonly TextBox txtContent = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
        private readonly PictureBox pbImage = new PictureBox { Dock = DockStyle.Top, Height = 160, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly LinkLabel lkShop = new LinkLabel { Dock = DockStyle.Bottom, Height = 24, Text = "进入配件商城" };

        public frmAdvertisement(string id)
        {
            m_ID = id;
            Name = "frmAdvertisement";
            Text = "广告";
            Size = new Size(460, 420);
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            // WinForms docks controls from the last added to the first, so lkShop and lblTitle
            // claim their edges first, pbImage sits under the title, and txtContent, added first,
            // fills what is left.
            Controls.Add(txtContent);
            Controls.Add(pbImage);
            Controls.Add(lblTitle);
            Controls.Add(lkShop);
            lkShop.LinkClicked += lkShop_LinkClicked;
            Load += frmAdvertisement_Load;
        }

        /// <summary>
        /// This stays empty when the ad is not found, so the link then opens the mall with an empty
        /// shop name.
        /// </summary>
        private string m_ShopName = "";

        private void frmAdvertisement_Load(object sender, EventArgs e)
        {
            var list = clsUpdateObject.GetAdvertisement("2");
            // A null list is tolerated, and Find returns only the first entry with a matching ID.
            clsUpdateObject.ImageSrc isc = list == null ? null : list.Find(a => a.ID == m_ID);
            if (isc == null)
            {
                lblTitle.Text = "没有找到此广告!";
                return;
            }
            m_ShopName = isc.ShopName;
            lblTitle.Text = isc.Title;
            // Empty activity or QQ values drop their lines entirely; with only QQ "123", the text
            // reads shop line, QQ line, a blank line, then the remark.
            txtContent.Text = "商家：" + isc.ShopName + Environment.NewLine
                + (isc.ActivityName != "" ? "活动：" + isc.ActivityName + Environment.NewLine : "")
                + (isc.QQ != "" ? "QQ：" + isc.QQ + Environment.NewLine : "")
                + Environment.NewLine + isc.Remark;
            // A missing file hides the picture box instead of leaving an empty frame.
            if (File.Exists(isc.FileName))
            {
                // Read through System.IO (not Image.FromFile) so the Windows-style path the list builds also opens on Mono.
                using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(isc.FileName)))
                using (Image img = Image.FromStream(ms)) pbImage.Image = new Bitmap(img);
            }
            else pbImage.Visible = false;
        }

        private void lkShop_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // If a mall window is already open it is only activated, so m_ShopName is not applied
            // to it.
            foreach (Form frm in GLOBAL.s_AppMainForm.MdiChildren)
            {
                if (frm.Name == "frmAccessoryAdvertise")
                {
                    frm.Activate();
                    Close();
                    return;
                }
            }
            frmAccessoryAdvertise frmOpen = new frmAccessoryAdvertise(m_ShopName);
            frmOpen.MdiParent = GLOBAL.s_AppMainForm;
            frmOpen.Show();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The bitmap made in Load belongs to this form, so it is released here.
            if (disposing && pbImage.Image != null) pbImage.Image.Dispose();
            base.Dispose(disposing);
        }
    }
}
