using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GMIS_Client;
using GMIS_Client.Classes;
using Xunit;

namespace GMIS.Tests
{
    /// <summary>
    /// Helpers the test classes share: logging in on the test database loaded by database/load.sh (admin / admin at
    /// station 1), reaching the forms' private fields and handlers, and answering modal dialogs by a timer that ticks
    /// inside their modal loops.
    /// </summary>
    internal static class TestSupport
    {
        /// <summary>Logs in as admin at station 1 on the test database; returns the station.</summary>
        internal static long Login()
        {
            GLOBAL.s_CurrentDBA = new DBA();
            Assert.True(GLOBAL.s_CurrentDBA.ChangeDbConnection(true));
            GLOBAL.s_CurrentUserSession = new UserSession();
            Assert.True(GLOBAL.s_CurrentUserSession.Login(1, "admin", "admin"));
            return GLOBAL.s_CurrentUserSession.RepairStationID;
        }

        internal static string Unique(string prefix) { return prefix + Guid.NewGuid().ToString("N").Substring(0, 6); }

        internal static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        internal static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static)
                .Invoke(target, args);
        }

        internal static void Click(object form, string handler) { Call(form, handler, form, EventArgs.Empty); }

        /// <summary>The grid inside a grid control, where the user's clicks and keys land.</summary>
        internal static DataGridView InnerGrid(DevExpress.XtraGrid.GridControl control)
        {
            foreach (Control c in control.Controls)
                foreach (Control inner in c.Controls)
                    if (inner is DataGridView grid) return grid;
            return null;
        }

        /// <summary>A key pressed in the grid of a grid control.</summary>
        internal static void Press(DevExpress.XtraGrid.GridControl control, Keys key) { Call(InnerGrid(control), "OnKeyDown", new KeyEventArgs(key)); }

        /// <summary>A cell of the focused row typed as a user types it: the first key opens the cell's editor, which takes the rest (left open).</summary>
        internal static void TypeCell(DevExpress.XtraGrid.Views.Grid.GridView view, int column, string text)
        {
            view.FocusedColumn = view.Columns[column];
            Call(InnerGrid(view.GridControl), "OnKeyPress", new KeyPressEventArgs(text[0]));
            view.ActiveEditor.SelectedText = text.Substring(1);
        }

        /// <summary>A click on a row's header in the grid of a grid control (scrolled into view first).</summary>
        internal static void ClickRowHeader(DevExpress.XtraGrid.GridControl control, int row)
        {
            DataGridView grid = InnerGrid(control);
            grid.FirstDisplayedScrollingRowIndex = row;
            System.Drawing.Rectangle r = grid.GetCellDisplayRectangle(-1, row, false);
            var e = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            Call(grid, "OnMouseDown", e);
            Call(grid, "OnMouseUp", e);
        }

        /// <summary>A click at x in the new-item row of a grid control, wherever the grid draws it (under the headers or under the lines).</summary>
        internal static void ClickNewItemRow(DevExpress.XtraGrid.GridControl control, int x)
        {
            Call(AllControls(control).First(c => c.GetType().Name == "NewItemRow"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, 5, 0));
        }

        /// <summary>A click on the header of a form's grid column (its GridColumn) in the grid of its grid control.</summary>
        internal static void ClickColumnHeader(DataGridView grid, object column)
        {
            // a column that isn't in this grid fails the test rather than clicking nothing
            DataGridViewColumn dc = grid.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == column);
            System.Drawing.Rectangle r = grid.GetCellDisplayRectangle(dc.Index, -1, false);
            var e = new MouseEventArgs(MouseButtons.Left, 1, r.X + 5, r.Y + 5, 0);
            Call(grid, "OnMouseDown", e);
            Call(grid, "OnMouseUp", e);
            Call(grid, "OnMouseClick", e);
        }

        /// <summary>A left click of the mouse in the middle of a control (a button, an editor's arrow), or at a point of it, as its window gets it.</summary>
        internal static void MouseClick(Control c, System.Drawing.Point? point = null)
        {
            System.Drawing.Point p = point ?? new System.Drawing.Point(c.Width / 2, c.Height / 2);
            IntPtr at = (IntPtr)((p.Y << 16) | p.X);
            foreach (Message m in new[] { Message.Create(c.Handle, 0x201, (IntPtr)1, at), Message.Create(c.Handle, 0x202, IntPtr.Zero, at) })
                Call(c, "WndProc", m);
        }

        /// <summary>Keys typed into a control, each reaching its window as the keyboard's do.</summary>
        internal static void TypeKeys(Control c, string keys)
        {
            foreach (char k in keys) Call(c, "WndProc", Message.Create(c.Handle, 0x102, (IntPtr)k, IntPtr.Zero));
        }

        /// <summary>A control and all the controls inside it, at any depth.</summary>
        internal static IEnumerable<Control> AllControls(Control c)
        {
            yield return c;
            foreach (Control inner in c.Controls)
                foreach (Control x in AllControls(inner)) yield return x;
        }

        /// <summary>The user moves to another row of a grid control (a click or an arrow key).</summary>
        internal static void FocusRow(DevExpress.XtraGrid.GridControl control, int row)
        {
            DataGridView grid = InnerGrid(control);
            grid.CurrentCell = grid[grid.CurrentCell.ColumnIndex, row];
        }

        /// <summary>A test-side check read from the database, with the values as parameters.</summary>
        internal static object Scalar(string sql, params object[] values)
        {
            var connection = GLOBAL.s_CurrentDBA.DbConnection;
            if (connection.State != ConnectionState.Open) connection.Open();
            var cmd = connection.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
            object o = cmd.ExecuteScalar();
            return o is DBNull ? null : o;
        }

        /// <summary>
        /// Runs <paramref name="action"/>, answering every visible modal dialog with what <paramref name="answer"/>
        /// chooses for it (OK when none is given; DialogResult.None leaves the dialog open) and returning the texts of
        /// the message boxes.
        /// </summary>
        internal static List<string> Answering(Action action, Func<Form, DialogResult> answer = null)
        {
            List<string> messages = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form[] open = new Form[Application.OpenForms.Count];
                for (int i = 0; i < open.Length; i++) open[i] = Application.OpenForms[i];
                foreach (Form f in open)
                {
                    if (!f.Modal || !f.Visible) continue;
                    if (f is MsgBox) messages.Add(Field<DevComponents.DotNetBar.LabelX>(f, "labContent").Text);
                    DialogResult result = answer == null ? DialogResult.OK : answer(f);
                    if (result != DialogResult.None) f.DialogResult = result;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return messages;
        }
    }
}
