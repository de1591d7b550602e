/*
 * Handlers for the vehicle-add form's input controls. The lookup editors accept typed-in values
 * that are not in their lists. Each such handler keeps at most one pending new row in its backing
 * DataTable: it removes the previous Added row, commits, then appends a fresh row for the typed
 * text. The picture handlers load up to three images from disk into picture boxes and keep the raw
 * file bytes in picData1, picData2 and picData3. Clear buttons reset both the box and its byte
 * array.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;  
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting; 
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns; 
using GMIS_Client.Classes.BL.almevio;

namespace GMIS_Client.Forms.almevio.Unit_information
{
	/// <summary>
	/// VEHICLE_Add 的摘要说明。
	/// </summary>
	public partial class VEHICLE_Add : DevComponents.DotNetBar.Office2007Form
	{
		#region 数据表格绑定

		/// <summary>
		/// Turns unknown company text into a provisional row with COMPANY_ID -1, then selects it. A
		/// prompt about duplicate company names can cancel this, but only when the vehicle query
		/// returns a positive count.
		/// </summary>
		private void look_unit_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
		{
			if (this.look_unit.Text.Trim().Length > 0)
			{
				if (dt_unit == null) return;
				// Removes only the first Added row, which is the earlier provisional entry, so
				// repeated typing never piles up new rows.
				foreach (DataRow r0 in dt_unit.Rows)
				{
					if (r0.RowState == DataRowState.Added) 
					{ 
						r0.Delete(); 
						break; 
					}
				}

				object m;
				// Calls VEHICLE_INFO_Exists with the station ID, 0 and the trimmed plate text. The
				// scalar result is converted to an int and compared with zero.
				int x= System.Convert.ToInt32(GLOBAL.s_CurrentDBA.ExecuteScalar("VEHICLE_INFO_Exists", new object[] {GLOBAL.s_CurrentUserSession.RepairStationID,0,this.textBox_CarNo.Text.ToString().Trim()}));
			    if(x>0)
				{
				
					m = System.Convert.ToInt32(GLOBAL.s_CurrentDBA.ExecuteScalar("COMPANY_Exists", new object[] {GLOBAL.s_CurrentUserSession.RepairStationID,0,e.DisplayValue}));
					if((int)m>0 )
					{
						// Choosing OK does nothing here, so control falls through and the new row
						// is still added.
						if( MsgBox.Show("单位名称："+e.DisplayValue+"已经存在,是否创建一个新的单位?","提示信息",MessageBoxButtons.OKCancel,MessageBoxIcon.Question)  ==  DialogResult.OK)
						{
						}
						else
						{
							// On Cancel the editor is reset to 0 and no row is created.
							look_unit.EditValue =0;
							return;
						}

					}

				}
				    
				// Commits the deletion above before adding, so the new row is left in the Added
				// state and the next call can find and replace it.
				dt_unit.AcceptChanges();
				DataRow r = dt_unit.NewRow();
				r["COMPANY_ID"] = -1;
				r["COMPANY_NAME"] = e.DisplayValue;
				dt_unit.Rows.Add(r);
				// Copies the company text into the contact editor and clears the phone box, since
				// no stored contact applies to a new company.
				this.textBox_NAME.Text = this.look_unit.Text;
				this.textBoxX1.Text = "";
				danwei_id = 1;
				look_unit.EditValue = r["COMPANY_ID"];
				e.Handled = true;
			}
		}
		/// <summary>
		/// Adds a typed vehicle-type name as a new row. The row's rate comes from the "初级" entry of
		/// the "车型等级" list.
		/// </summary>
		private void look_chexing_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
		{
			if (this.look_chexing.Text.Trim().Length > 0)
			{
				if (dt_chexing == null) return;
				double yongjinbi=1;
				string adddengji="初级";
				DataTable dt_dengji;
				dt_dengji=GMIS_Client.Classes.BL.almevio.YW_BX.KH_select("车型等级");
                // The loop does not break, so the last matching row wins. STR_VALUE "15" gives
                // 0.15, and with no match the rate stays 1.
                for (int i = 0; i < dt_dengji.Rows.Count; i++)
                {
                    if (dt_dengji.Rows[i]["STR_NAME"].ToString() == "初级")
                    {
                        yongjinbi = Convert.ToDouble(dt_dengji.Rows[i]["STR_VALUE"]) / 100;
                    }
                }

				foreach (DataRow r0 in dt_chexing.Rows)
				{
					if (r0.RowState == DataRowState.Added) 
					{ 
						r0.Delete(); 
						break; 
					}
				}
				dt_chexing.AcceptChanges();
				// Values follow the table's column order. The rate is stored as text, and the
				// level is always "初级".
				dt_chexing.Rows.Add(new object[] {0,0,e.DisplayValue,0,0,yongjinbi.ToString(),adddengji});
				e.Handled = true;
			}

		}
		/// <summary>
		/// Same replace-one-pending-row pattern for contacts. Any exception is swallowed so a bad
		/// entry does not break editing.
		/// </summary>
		private void textBox_NAME_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
		{   
            try
            {
                if (dt_LinkMan == null) return;
                foreach (DataRow r0 in dt_LinkMan.Rows)
                {
                    if (r0.RowState == DataRowState.Added)
                    {
                        r0.Delete();
                        break;
                    }
                }
                dt_LinkMan.AcceptChanges();
                // The current tick count fills both the first and third columns, with the typed
                // name between them.
                dt_LinkMan.Rows.Add(new object[] { System.Environment.TickCount, e.DisplayValue, System.Environment.TickCount });
                e.Handled = true;
            }
            catch { }
		}
		#endregion

		/// <summary>
		/// Fills the phone box from the selected contact's LINKMAN_PHONE. The box stays empty when
		/// the lookup returns null, for example when no row is selected.
		/// </summary>
		private void textBox_NAME_EditValueChanged(object sender, EventArgs e)
		{
			this.textBoxX1.Text=string.Empty;
			if ( textBox_NAME.GetColumnValue("LINKMAN_PHONE")!=null )
			{
				this.textBoxX1.Text = textBox_NAME.GetColumnValue("LINKMAN_PHONE").ToString();

			}
		}

		private void simpleButton2_Click(object sender, EventArgs e)
		{
		}

		private void simpleButton1_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Loads an image for the first picture box. The dialog is preset to the file last chosen
		/// for that box.
		/// </summary>
		private void simpleButton1_Click_1(object sender, EventArgs e)
		{
            if (pictureBox1.Tag != null && pictureBox1.Tag.ToString() != "")
                openFileDialog1.FileName = pictureBox1.Tag.ToString();
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Image img = Image.FromFile(openFileDialog1.FileName);
                    // Images larger than the box in either dimension are zoomed to fit, and
                    // smaller ones are shown centered at natural size.
                    if (img.Width > pictureBox1.Width || img.Height > pictureBox1.Height)
                        pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
                    else
                        pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
                    pictureBox1.Image = img;
                    pictureBox1.Tag = openFileDialog1.FileName;
                    if (pictureBox1.Tag != null && pictureBox1.Tag.ToString() != "")
                    {
                        // Reads the whole file into picData1 with a single Read call sized by the
                        // file length, which is cast to int.
                        FileStream fileStream = new FileStream(pictureBox1.Tag.ToString(), FileMode.Open, FileAccess.Read);
                        picData1 = new byte[fileStream.Length];
                        fileStream.Read(picData1, 0, (int)fileStream.Length);
                        fileStream.Close();
                    }




                }
                catch (Exception ex)
                {
                    // Any load or read failure is shown in a message box, and the existing byte
                    // array is left as it was.
                    MsgBox.Show(ex.Message, "错误!!");
                }
            }
		}

		/// <summary>
		/// Same loading steps as the first picture, but the result goes to pictureBox2 and
		/// picData2.
		/// </summary>
		private void simpleButton5_Click(object sender, EventArgs e)
		{
            if (pictureBox1.Tag != null && pictureBox1.Tag.ToString() != "")
                openFileDialog1.FileName = pictureBox1.Tag.ToString();
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Image img = Image.FromFile(openFileDialog1.FileName);
                    if (img.Width > pictureBox2.Width || img.Height > pictureBox2.Height)
                        pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
                    else
                        pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
                    pictureBox2.Image = img;
                    pictureBox2.Tag = openFileDialog1.FileName;
                    if (pictureBox2.Tag != null && pictureBox2.Tag.ToString() != "")
                    {
                        FileStream fileStream = new FileStream(pictureBox2.Tag.ToString(), FileMode.Open, FileAccess.Read);
                        picData2 = new byte[fileStream.Length];
                        fileStream.Read(picData2, 0, (int)fileStream.Length);
                        fileStream.Close();
                    }




                }
                catch (Exception ex)
                {
                    MsgBox.Show(ex.Message, "错误!!");
                }
            }
		}

		/// <summary>
		/// Clears the second picture: its bytes, remembered path and displayed image.
		/// </summary>
		private void simpleButton2_Click_1(object sender, EventArgs e)
		{
            picData2 = null;
            pictureBox2.Tag = null;
            pictureBox2.Image = null;
		}

		/// <summary>
		/// Clears the first picture in the same way.
		/// </summary>
		private void simpleButton3_Click(object sender, EventArgs e)
		{
            picData1 = null;
            pictureBox1.Tag = null;
            pictureBox1.Image = null;
		}

		/// <summary>
		/// Clears the third picture in the same way.
		/// </summary>
		private void simpleButton4_Click(object sender, EventArgs e)
		{
            picData3 = null;
            pictureBox3.Tag = null;
            pictureBox3.Image = null;
		}

		/// <summary>
		/// Shows the clicked box's image in a new maximized modal window, stretched to fill it.
		/// Because it uses the sender, one handler can serve any picture box.
		/// </summary>
		private void pictureBox1_DoubleClick(object sender, EventArgs e)
		{
            PictureBox pic = sender as PictureBox;
            Form frm = new Form();
            frm.WindowState = FormWindowState.Maximized;
            PictureBox pic2 = new PictureBox();
            pic2.SizeMode = PictureBoxSizeMode.StretchImage;
            frm.Controls.Add(pic2);
            pic2.Dock = DockStyle.Fill;
            pic2.Image = pic.Image;
            frm.ShowDialog();
		}

		/// <summary>
		/// Same loading steps, storing the result in pictureBox3 and picData3.
		/// </summary>
		private void simpleButton6_Click(object sender, EventArgs e)
		{
            if (pictureBox1.Tag != null && pictureBox1.Tag.ToString() != "")
                openFileDialog1.FileName = pictureBox1.Tag.ToString();
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Image img = Image.FromFile(openFileDialog1.FileName);
                    if (img.Width > pictureBox3.Width || img.Height > pictureBox3.Height)
                        pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
                    else
                        pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
                    pictureBox3.Image = img;
                    pictureBox3.Tag = openFileDialog1.FileName;
                    if (pictureBox3.Tag != null && pictureBox3.Tag.ToString() != "")
                    {
                        FileStream fileStream = new FileStream(pictureBox3.Tag.ToString(), FileMode.Open, FileAccess.Read);
                        picData3 = new byte[fileStream.Length];
                        fileStream.Read(picData3, 0, (int)fileStream.Length);
                        fileStream.Close();
                    }




                }
                catch (Exception ex)
                {
                    MsgBox.Show(ex.Message, "错误!!");
                }
            }
		}

		/// <summary>
		/// Replaces the pending added insurer row with one for the typed text. The second column
		/// gets the tick count and the fourth gets the text.
		/// </summary>
		private void look_baoxian_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
		{
			foreach (DataRow r0 in dt_baoxian.Rows)
			{
				if (r0.RowState == DataRowState.Added) 
				{ 
					r0.Delete(); 
					break; 
				}
			}
			dt_baoxian.AcceptChanges();
			// Committing before the add keeps only this row in the Added state for the next
			// replacement.
			dt_baoxian.Rows.Add(new object[] {0,System.Environment.TickCount,0,e.DisplayValue});
			e.Handled = true;
		}

		/// <summary>
		/// Same pattern for manufacturers, with the same four-column layout.
		/// </summary>
		private void look_shengchanshang_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
		{
			foreach (DataRow r0 in dt_shengchanshang.Rows)
			{
				if (r0.RowState == DataRowState.Added) 
				{ 
					r0.Delete(); 
					break; 
				}
			}
			dt_shengchanshang.AcceptChanges();
			dt_shengchanshang.Rows.Add(new object[] {0,System.Environment.TickCount,0,e.DisplayValue});
			e.Handled = true;
		}

	}
}
