/*
 * A user control that scrolls advertisement titles upward as blue underlined links, shown in 18
 * panels spread over three six-row tables stacked at Y 0, 100 and 200. SetStart loads the data
 * through RefreshImage and enables a 300 ms timer, and each tick moves all three tables up one
 * pixel, re-attaching a table under another once the conditions on their positions hold.
 * RefreshImage deals the fetched items into the panels, cycling through the list with imgCount,
 * and loadImage stores each item in a panel's Tag and tooltip. The Paint and Click handlers read
 * that Tag back, so Tag is the state shared between loading, drawing and clicking. Hovering a
 * panel pauses the timer, and the blWantExit and blDisplayAdver flags gate ticking and resuming.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using GMIS_Client.Classes.DA;
using GMIS_Client.Classes.BL;

namespace GMIS_Client.Forms.HC
{
    public partial class uc_DormeVoNews : UserControl
    {
        /// <summary>
        /// InitializeComponent builds the tables, the panels and the timer, and a WinForms Timer
        /// starts disabled, so nothing scrolls until SetStart is called.
        /// </summary>
        public uc_DormeVoNews()
        {
            InitializeComponent();


        }

        /// <summary>
        /// Runs when the control loads and wires the same four handlers to every panel, from
        /// pl_DormevoNews1 through pl_DormevoNews18.
        /// </summary>
        private void uc_DormeVoNews_Load(object sender, EventArgs e)
        {
            // Each handler finds its panel through sender, so one method serves all 18 panels and
            // only the Tag differs between them.
            pl_DormevoNews1.Paint += new PaintEventHandler(pl_DormevoNews_Paint);
            pl_DormevoNews2.Paint += new PaintEventHandler(pl_DormevoNews_Paint);
            pl_DormevoNews3.Paint += new PaintEventHandler(pl_DormevoNews_Paint);
            pl_DormevoNews4.Paint += new PaintEventHandler(pl_DormevoNews_Paint);
            pl_DormevoNews5.Paint += new PaintEventHandler(pl_DormevoNews_Paint);
            pl_DormevoNews6.Paint += new PaintEventHandler(pl_DormevoNews_Paint);
            pl_DormevoNews7.Paint += new PaintEventHandler(pl_DormevoNews_Paint);
            pl_DormevoNews8.Paint += new PaintEventHandler(pl_DormevoNews_Paint);
            pl_DormevoNews9.Paint += new PaintEventHandler(pl_DormevoNews_Paint);
            pl_DormevoNews10.Paint += new PaintEventHandler(pl_DormevoNews_Paint);

            pl_DormevoNews11.Paint += new PaintEventHandler(pl_DormevoNews_Paint);
            pl_DormevoNews12.Paint += new PaintEventHandler(pl_DormevoNews_Paint);
            pl_DormevoNews13.Paint += new PaintEventHandler(pl_DormevoNews_Paint);
            pl_DormevoNews14.Paint += new PaintEventHandler(pl_DormevoNews_Paint);
            pl_DormevoNews15.Paint += new PaintEventHandler(pl_DormevoNews_Paint);
            pl_DormevoNews16.Paint += new PaintEventHandler(pl_DormevoNews_Paint);
            pl_DormevoNews17.Paint += new PaintEventHandler(pl_DormevoNews_Paint);
            pl_DormevoNews18.Paint += new PaintEventHandler(pl_DormevoNews_Paint);

            pl_DormevoNews1.MouseEnter += new EventHandler(pl_DormevoNews_MouseEnter);
            pl_DormevoNews2.MouseEnter += new EventHandler(pl_DormevoNews_MouseEnter);
            pl_DormevoNews3.MouseEnter += new EventHandler(pl_DormevoNews_MouseEnter);
            pl_DormevoNews4.MouseEnter += new EventHandler(pl_DormevoNews_MouseEnter);
            pl_DormevoNews5.MouseEnter += new EventHandler(pl_DormevoNews_MouseEnter);
            pl_DormevoNews6.MouseEnter += new EventHandler(pl_DormevoNews_MouseEnter);
            pl_DormevoNews7.MouseEnter += new EventHandler(pl_DormevoNews_MouseEnter);
            pl_DormevoNews8.MouseEnter += new EventHandler(pl_DormevoNews_MouseEnter);
            pl_DormevoNews9.MouseEnter += new EventHandler(pl_DormevoNews_MouseEnter);
            pl_DormevoNews10.MouseEnter += new EventHandler(pl_DormevoNews_MouseEnter);

            pl_DormevoNews11.MouseEnter += new EventHandler(pl_DormevoNews_MouseEnter);
            pl_DormevoNews12.MouseEnter += new EventHandler(pl_DormevoNews_MouseEnter);
            pl_DormevoNews13.MouseEnter += new EventHandler(pl_DormevoNews_MouseEnter);
            pl_DormevoNews14.MouseEnter += new EventHandler(pl_DormevoNews_MouseEnter);
            pl_DormevoNews15.MouseEnter += new EventHandler(pl_DormevoNews_MouseEnter);
            pl_DormevoNews16.MouseEnter += new EventHandler(pl_DormevoNews_MouseEnter);
            pl_DormevoNews17.MouseEnter += new EventHandler(pl_DormevoNews_MouseEnter);
            pl_DormevoNews18.MouseEnter += new EventHandler(pl_DormevoNews_MouseEnter);

            pl_DormevoNews1.MouseLeave += new EventHandler(pl_DormevoNews_MouseLeave);
            pl_DormevoNews2.MouseLeave += new EventHandler(pl_DormevoNews_MouseLeave);
            pl_DormevoNews3.MouseLeave += new EventHandler(pl_DormevoNews_MouseLeave);
            pl_DormevoNews4.MouseLeave += new EventHandler(pl_DormevoNews_MouseLeave);
            pl_DormevoNews5.MouseLeave += new EventHandler(pl_DormevoNews_MouseLeave);
            pl_DormevoNews6.MouseLeave += new EventHandler(pl_DormevoNews_MouseLeave);
            pl_DormevoNews7.MouseLeave += new EventHandler(pl_DormevoNews_MouseLeave);
            pl_DormevoNews8.MouseLeave += new EventHandler(pl_DormevoNews_MouseLeave);
            pl_DormevoNews9.MouseLeave += new EventHandler(pl_DormevoNews_MouseLeave);
            pl_DormevoNews10.MouseLeave += new EventHandler(pl_DormevoNews_MouseLeave);

            pl_DormevoNews11.MouseLeave += new EventHandler(pl_DormevoNews_MouseLeave);
            pl_DormevoNews12.MouseLeave += new EventHandler(pl_DormevoNews_MouseLeave);
            pl_DormevoNews13.MouseLeave += new EventHandler(pl_DormevoNews_MouseLeave);
            pl_DormevoNews14.MouseLeave += new EventHandler(pl_DormevoNews_MouseLeave);
            pl_DormevoNews15.MouseLeave += new EventHandler(pl_DormevoNews_MouseLeave);
            pl_DormevoNews16.MouseLeave += new EventHandler(pl_DormevoNews_MouseLeave);
            pl_DormevoNews17.MouseLeave += new EventHandler(pl_DormevoNews_MouseLeave);
            pl_DormevoNews18.MouseLeave += new EventHandler(pl_DormevoNews_MouseLeave);

            pl_DormevoNews1.Click += new EventHandler(pl_DormevoNews_Click);
            pl_DormevoNews2.Click += new EventHandler(pl_DormevoNews_Click);
            pl_DormevoNews3.Click += new EventHandler(pl_DormevoNews_Click);
            pl_DormevoNews4.Click += new EventHandler(pl_DormevoNews_Click);
            pl_DormevoNews5.Click += new EventHandler(pl_DormevoNews_Click);
            pl_DormevoNews6.Click += new EventHandler(pl_DormevoNews_Click);
            pl_DormevoNews7.Click += new EventHandler(pl_DormevoNews_Click);
            pl_DormevoNews8.Click += new EventHandler(pl_DormevoNews_Click);
            pl_DormevoNews9.Click += new EventHandler(pl_DormevoNews_Click);
            pl_DormevoNews10.Click += new EventHandler(pl_DormevoNews_Click);

            pl_DormevoNews11.Click += new EventHandler(pl_DormevoNews_Click);
            pl_DormevoNews12.Click += new EventHandler(pl_DormevoNews_Click);
            pl_DormevoNews13.Click += new EventHandler(pl_DormevoNews_Click);
            pl_DormevoNews14.Click += new EventHandler(pl_DormevoNews_Click);
            pl_DormevoNews15.Click += new EventHandler(pl_DormevoNews_Click);
            pl_DormevoNews16.Click += new EventHandler(pl_DormevoNews_Click);
            pl_DormevoNews17.Click += new EventHandler(pl_DormevoNews_Click);
            pl_DormevoNews18.Click += new EventHandler(pl_DormevoNews_Click);
        }



        /// <summary>
        /// 开始广告轮播
        /// </summary>
        public void SetStart()
        {
            // blDisplayAdver lets MouseLeave turn the timer back on, and clearing blWantExit lets
            // Tick run again.
            blDisplayAdver = true;
            blWantExit = false;
            T_AdvisementLocation.Enabled = true;
            // Fills the panels at once, so titles are present before the first tick, which comes
            // 300 ms later.
            RefreshImage();
        }


        /// <summary>
        /// 停止
        /// </summary>
        public void SetStop()
        {
            // Only raises the flag: the timer stays enabled and keeps firing, but each Tick
            // returns at once, so the tables freeze where they are until SetStart clears the flag.
            blWantExit = true;
        }



        /// <summary>
        /// 加载图片
        /// </summary>
        /// <param name="ctrlID"></param>
        /// <param name="isc"></param>
        private void loadImage(int ctrlID, clsUpdateObject.ImageSrc isc)
        {
            // Checks whether any panel needs marshalling, because a panel's Tag and tooltip may
            // only be changed on the thread that created it.
            if (pl_DormevoNews1.InvokeRequired || pl_DormevoNews2.InvokeRequired || pl_DormevoNews3.InvokeRequired || pl_DormevoNews4.InvokeRequired || pl_DormevoNews5.InvokeRequired || pl_DormevoNews6.InvokeRequired || pl_DormevoNews7.InvokeRequired || pl_DormevoNews8.InvokeRequired || pl_DormevoNews9.InvokeRequired || pl_DormevoNews10.InvokeRequired || pl_DormevoNews11.InvokeRequired || pl_DormevoNews12.InvokeRequired || pl_DormevoNews13.InvokeRequired || pl_DormevoNews14.InvokeRequired || pl_DormevoNews15.InvokeRequired || pl_DormevoNews16.InvokeRequired || pl_DormevoNews17.InvokeRequired || pl_DormevoNews18.InvokeRequired)
            {
                // LoadImage is the delegate declared in the designer part, and it matches this
                // method's signature.
                LoadImage d1 = new LoadImage(loadImage);

                // Invoke re-enters this same method on the UI thread and blocks until it finishes,
                // so at that point the else branch runs.
                this.Invoke(d1, new object[] { ctrlID, isc });
            }
            else
            {
                // ctrlID 1 to 18 selects pl_DormevoNews1 to pl_DormevoNews18, and any other value
                // matches no case and changes nothing. Setting Tag does not repaint by itself, so
                // the new title is drawn on the panel's next Paint.
                switch (ctrlID)
                {
                    case 1:

                        pl_DormevoNews1.Tag = isc;
                        // The tooltip shows the full title, while Paint draws at most 12
                        // characters of it.
                        tlp.SetToolTip(pl_DormevoNews1, isc.Title);
                        break;
                    case 2:
                        pl_DormevoNews2.Tag = isc;
                        tlp.SetToolTip(pl_DormevoNews2, isc.Title);
                        break;
                    case 3:
                        pl_DormevoNews3.Tag = isc;
                        tlp.SetToolTip(pl_DormevoNews3, isc.Title);
                        break;
                    case 4:
                        pl_DormevoNews4.Tag = isc;
                        tlp.SetToolTip(pl_DormevoNews4, isc.Title);
                        break;
                    case 5:
                        pl_DormevoNews5.Tag = isc;
                        tlp.SetToolTip(pl_DormevoNews5, isc.Title);
                        break;
                    case 6:
                        pl_DormevoNews6.Tag = isc;
                        tlp.SetToolTip(pl_DormevoNews6, isc.Title);
                        break;
                    case 7:
                        pl_DormevoNews7.Tag = isc;
                        tlp.SetToolTip(pl_DormevoNews7, isc.Title);
                        break;
                    case 8:
                        pl_DormevoNews8.Tag = isc;
                        tlp.SetToolTip(pl_DormevoNews8, isc.Title);
                        break;
                    case 9:
                        pl_DormevoNews9.Tag = isc;
                        tlp.SetToolTip(pl_DormevoNews9, isc.Title);
                        break;
                    case 10:
                        pl_DormevoNews10.Tag = isc;
                        tlp.SetToolTip(pl_DormevoNews10, isc.Title);
                        break;
                    case 11:
                        pl_DormevoNews11.Tag = isc;
                        tlp.SetToolTip(pl_DormevoNews11, isc.Title);
                        break;
                    case 12:
                        pl_DormevoNews12.Tag = isc;
                        tlp.SetToolTip(pl_DormevoNews12, isc.Title);
                        break;
                    case 13:
                        pl_DormevoNews13.Tag = isc;
                        tlp.SetToolTip(pl_DormevoNews13, isc.Title);
                        break;
                    case 14:
                        pl_DormevoNews14.Tag = isc;
                        tlp.SetToolTip(pl_DormevoNews14, isc.Title);
                        break;
                    case 15:
                        pl_DormevoNews15.Tag = isc;
                        tlp.SetToolTip(pl_DormevoNews15, isc.Title);
                        break;
                    case 16:
                        pl_DormevoNews16.Tag = isc;
                        tlp.SetToolTip(pl_DormevoNews16, isc.Title);
                        break;
                    case 17:
                        pl_DormevoNews17.Tag = isc;
                        tlp.SetToolTip(pl_DormevoNews17, isc.Title);
                        break;
                    case 18:
                        pl_DormevoNews18.Tag = isc;
                        tlp.SetToolTip(pl_DormevoNews18, isc.Title);
                        break;

                }
            }
        }

        private void pl_DormevoNews_MouseEnter(object sender, EventArgs e)
        {
            // The cursor is set on the whole user control, so the hand also shows over the gaps
            // until MouseLeave resets it.
            this.Cursor = Cursors.Hand;
            // Stops scrolling while the pointer is over a title, so the link stays in place to be
            // clicked.
            T_AdvisementLocation.Enabled = false;
        }

        private void pl_DormevoNews_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            // Scrolling resumes only after SetStart has set blDisplayAdver, so leaving a panel
            // before SetStart never starts the timer.
            if (blDisplayAdver) T_AdvisementLocation.Enabled = true;
        }

        /// <summary>
        /// 点击图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pl_DormevoNews_Click(object sender, EventArgs e)
        {
            xdPanel pl = (sender as xdPanel);
            // Only xdPanel senders are handled; any other sender is ignored.
            if (null == pl) return;

            clsUpdateObject.ImageSrc isc = (pl.Tag as clsUpdateObject.ImageSrc);
            if (null != isc)
            {
                // When both Title and ID differ from the empty string, the item opens in a modal
                // frmAdvertisement by its ID; otherwise its Url is handed to an external browser
                // process.
                if (isc.Title != "" && isc.ID != "")
                {
                    frmAdvertisement frm = new frmAdvertisement(isc.ID);
                    // ShowDialog blocks until the form closes, and the timer stays paused for that
                    // time if MouseEnter has already disabled it.
                    frm.ShowDialog();
                }
                else
                {
                    System.Diagnostics.Process.Start("IEXPLORE.EXE", isc.Url);
                }
            }

        }

        private void T_AdvisementLocation_Tick(object sender, EventArgs e)
        {
            // Set by SetStop, and it makes each tick do nothing while the timer keeps running.
            if (blWantExit) return;

            // At the start the tables sit at Y 0, 100 and 200, each 100 high, so table 2 already
            // starts where table 1 ends and table 3 where table 2 ends. Neither of the first two
            // conditions then fires, and the third waits for table 1 to leave the top. Because all
            // three tables move by the same pixel each tick, these gaps stay the same until one
            // table is re-attached.
            try
            {
                //表格（1）已完全显示，把表格（2）接在表格（1）下面
                if (tlp_DormevoNews1.Location.Y + tlp_DormevoNews1.Size.Height <= this.Height && tlp_DormevoNews2.Location.Y != tlp_DormevoNews1.Location.Y + tlp_DormevoNews1.Size.Height)
                {
                    // Refreshing here is tied to re-attaching table 2, which is the only place a
                    // tick reloads data, and it rewrites the Tag of all 18 panels, including those
                    // in view.
                    RefreshImage();
                    // Places table 2 directly under the bottom edge of table 1.
                    tlp_DormevoNews2.Location = new Point(tlp_DormevoNews1.Location.X, tlp_DormevoNews1.Location.Y + tlp_DormevoNews1.Size.Height);
                }

                //表格（2）已完全显示，把表格（3）接在表格（2）下面
                if (tlp_DormevoNews2.Location.Y + tlp_DormevoNews2.Size.Height <= this.Height && tlp_DormevoNews3.Location.Y != tlp_DormevoNews2.Location.Y + tlp_DormevoNews2.Size.Height)
                {
                    // Places table 3 directly under table 2 once table 2's bottom edge is inside
                    // the control's height.
                    tlp_DormevoNews3.Location = new Point(tlp_DormevoNews2.Location.X, tlp_DormevoNews2.Location.Y + tlp_DormevoNews2.Size.Height);
                }
                //表格（1）已移出顶部，把表格（1）接在表格（3）下面
                if (tlp_DormevoNews3.Location.Y + tlp_DormevoNews3.Size.Height <= this.Height && tlp_DormevoNews1.Location.Y + tlp_DormevoNews1.Size.Height < 0)
                {
                    // A bottom edge below 0 means table 1 is wholly above the visible area, so it
                    // moves under table 3 to be reused.
                    tlp_DormevoNews1.Location = new Point(tlp_DormevoNews3.Location.X, tlp_DormevoNews3.Location.Y + tlp_DormevoNews3.Size.Height);
                }
                // One pixel per 300 ms tick: a 100-pixel table needs 100 ticks, about 30 seconds,
                // to move up by its own height.
                tlp_DormevoNews1.Location = new Point(tlp_DormevoNews1.Location.X, tlp_DormevoNews1.Location.Y - 1);
                tlp_DormevoNews2.Location = new Point(tlp_DormevoNews2.Location.X, tlp_DormevoNews2.Location.Y - 1);
                tlp_DormevoNews3.Location = new Point(tlp_DormevoNews3.Location.X, tlp_DormevoNews3.Location.Y - 1);
            }
            catch { }
        }

        /// <summary>
        ///  刷新数据
        /// </summary>
        private void RefreshImage()
        {
            // Called from SetStart and from Tick, and any failure in fetching or assigning is
            // discarded, leaving the panels' old Tags in place.
            try
            {
                //获取登录广告
                List<clsUpdateObject.ImageSrc> lisAdvertisement = clsUpdateObject.GetAdvertisement("2");

                //检查是否有登录广告
                if (lisAdvertisement != null && lisAdvertisement.Count > 0)
                {
                    //循环18次
                    for (int i = 0; i < 18; i++)
                    {
                        //用 imgCount变量和数据集合数量比较
                        if (imgCount < lisAdvertisement.Count)
                        {
                            //没有超出数据数量，把控件ID和数据传到方法中执行
                            loadImage(i + 1, lisAdvertisement[imgCount++]);
                        }
                        else
                        {
                            //超出数据数量，imgCount变量清0，从头下标再开始
                            imgCount = 0;
                            //把控件ID和数据传到方法中执行
                            loadImage(i + 1, lisAdvertisement[imgCount++]);
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Draws the title held in the panel's Tag, and panels with no item or an empty title stay
        /// blank over their transparent background.
        /// </summary>
        private void pl_DormevoNews_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                xdPanel pl = (sender as xdPanel);
                if (null == pl) return;

                clsUpdateObject.ImageSrc isc = (pl.Tag as clsUpdateObject.ImageSrc);
                if (isc != null && !String.IsNullOrEmpty(isc.Title))
                {
                    // Uses the control's font family at size 10, underlined, with blue text, so
                    // the title looks like a link.
                    Font f = new Font(Font.FontFamily, 10, FontStyle.Underline, Font.Unit, Font.GdiCharSet, Font.GdiVerticalFont);
                    SolidBrush sb = new SolidBrush(Color.Blue);
                    StringFormat sf = new StringFormat();
                    sf.Alignment = StringAlignment.Near;
                    sf.LineAlignment = StringAlignment.Near;

                    // Titles longer than 12 characters are cut, so a 20-character title shows only
                    // its first 12. The text is drawn from the panel's top-left within its full
                    // bounds.
                    e.Graphics.DrawString(isc.Title.Length > 12 ? isc.Title.Substring(0, 12) : isc.Title, f, sb, Rectangle.FromLTRB(0, 0, pl.Width, pl.Height), sf);
                }
            }
            catch
            {
            }
        }



    }
}
