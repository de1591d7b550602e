// Names the report viewer without its namespace, as most of the client's files do (one declaration serves both spellings).
global using BaseReport = GMIS_Client.Forms.Base.BaseReport;

using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace GMIS_Client.Forms.Base
{
    /// <summary>
    /// 报表预览窗口: the callers set Text and Report and call ShowDialog. The report's pages are laid out
    /// by the report itself (its BeforePrint / PrintOnPage handlers run) and shown one under another;
    /// 打印 sends them to the printer.
    /// </summary>
    public class BaseReport : Form
    {
        private readonly Panel m_Pages = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = SystemColors.AppWorkspace };
        private readonly PictureBox m_Image = new PictureBox { SizeMode = PictureBoxSizeMode.AutoSize, Location = new Point(10, 10) };

        public BaseReport()
        {
            Text = "打印预览";
            Size = new Size(900, 750);
            StartPosition = FormStartPosition.CenterScreen;
            ToolStrip bar = new ToolStrip { Dock = DockStyle.Top };
            bar.Items.Add("打印", null, (s, e) => { if (Report != null) Report.Print(); });
            bar.Items.Add("关闭", null, (s, e) => Close());
            m_Pages.Controls.Add(m_Image);
            Controls.Add(m_Pages);
            Controls.Add(bar);
        }

        /// <summary>The report to preview.</summary>
        public XtraReport Report { get; set; }

        /// <summary>Number of pages of the report as last shown.</summary>
        public int PageCount => Report == null ? 0 : Report.PrintingSystem.Pages.Count;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ShowPages();
        }

        /// <summary>Builds the report's pages and shows them (all pages in one image, as the report exports them).</summary>
        public void ShowPages()
        {
            if (Report == null) return;
            string file = Path.Combine(Path.GetTempPath(), "gmis_preview_" + Guid.NewGuid().ToString("N") + ".png");
            try
            {
                Report.ExportToImage(file);
                using (Image img = Image.FromFile(file))
                {
                    m_Image.Image?.Dispose();
                    m_Image.Image = new Bitmap(img);
                }
            }
            finally
            {
                if (File.Exists(file)) File.Delete(file);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) m_Image.Image?.Dispose();
            base.Dispose(disposing);
        }
    }
}
