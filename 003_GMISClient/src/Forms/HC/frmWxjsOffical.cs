using System;
using System.Drawing;
using System.Windows.Forms;

namespace GMIS_Client.Forms.HC
{
    /// <summary>
    /// 公务车结算打印参数: asks for the values the official-vehicle settlement slip prints in its header
    /// (排量, 复杂系数, 进货地). 确定 closes with DialogResult.Yes, which the settlement screens test for
    /// before printing; mode 1 is the 2012 slip.
    /// </summary>
    public class frmWxjsOffical : DevComponents.DotNetBar.Office2007Form
    {
        private readonly TextBox txtPaiLiang = new TextBox();
        private readonly NumericUpDown numFuZaXiShu = new NumericUpDown();
        private readonly ComboBox cbJinHuoDi = new ComboBox();

        public frmWxjsOffical() : this(0) { }

        public frmWxjsOffical(int mode)
        {
            Text = mode == 1 ? "公务车结算打印-2012" : "公务车结算打印";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(300, 150);
            numFuZaXiShu.DecimalPlaces = 2;
            numFuZaXiShu.Increment = 0.1M;
            numFuZaXiShu.Minimum = 0;
            numFuZaXiShu.Maximum = 10;
            numFuZaXiShu.Value = 1.00M;
            cbJinHuoDi.Items.AddRange(new object[] { "本地", "外地" });
            cbJinHuoDi.SelectedIndex = 0;
            int y = 12;
            foreach (var pair in new (string, Control)[] { ("排量(L)", txtPaiLiang), ("复杂系数", numFuZaXiShu), ("进货地", cbJinHuoDi) })
            {
                Controls.Add(new Label { Text = pair.Item1, Location = new Point(12, y + 3), AutoSize = true });
                pair.Item2.Location = new Point(90, y);
                pair.Item2.Width = 190;
                Controls.Add(pair.Item2);
                y += 30;
            }
            Button ok = new Button { Text = "确定", DialogResult = DialogResult.Yes, Location = new Point(110, y + 4) };
            Button cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(200, y + 4) };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>排量, as typed (e.g. "1.6").</summary>
        public string PaiLiang { get { return txtPaiLiang.Text.Trim(); } set { txtPaiLiang.Text = value; } }

        /// <summary>复杂系数, the factor the official labour price is multiplied by.</summary>
        public decimal FuZaXiShu { get { return numFuZaXiShu.Value; } set { numFuZaXiShu.Value = value; } }

        /// <summary>进货地 of the parts.</summary>
        public string JinHuoDi { get { return cbJinHuoDi.Text; } set { cbJinHuoDi.Text = value; } }
    }
}
