/*
 * A small modal dialog asks which fees a settlement sheet should print. Each of the three buttons
 * closes the form with its own DialogResult. Because 全部打印 is also the CancelButton, Esc and the
 * close box give Cancel too, which the summary maps to printing everything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GMIS_Client.Forms.HC
{
    /// <summary>
    /// 结算单打印选择 (结算选择打印 = 打印时选择): rptWxjs reads the answer as
    /// Yes = 只打印工时, No = 只打印材料, anything else = 全部打印.
    /// </summary>
    public class frmSelectDialog : Form
    {
        public frmSelectDialog()
        {
            Text = "打印选择";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(330, 90);
            Controls.Add(new Label { Text = "请选择结算单需要打印的费用:", Location = new Point(12, 12), AutoSize = true });
            AddButton("只打印工时", DialogResult.Yes, 12);
            AddButton("只打印材料", DialogResult.No, 116);
            CancelButton = AddButton("全部打印", DialogResult.Cancel, 220);
        }

        private Button AddButton(string text, DialogResult result, int left)
        {
            // Setting DialogResult on a button closes a modal form with that value when the button
            // is clicked, so no click handlers are needed. At 98 pixels wide, lefts of 12, 116 and
            // 220 leave 6-pixel gaps.
            Button b = new Button { Text = text, DialogResult = result, Location = new Point(left, 45), Size = new Size(98, 28) };
            Controls.Add(b);
            return b;
        }
    }
}
