// A read-only grid with captioned columns, shared by the rescue and policy list forms
// (frmRescueBill, frmRescueBillTotal, frmRescueMemberTotal, Alvivik/frmPolicyQuerys).
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace GMIS_Client.Forms.HC
{
    internal static class RescueListGrid
    {
        /// <summary>A grid docked to fill, with one column per (FieldName, Caption) pair, each as wide as its contents once bound.</summary>
        public static GridControl Create(string[,] cols, out GridView view)
        {
            GridControl grid = new GridControl();
            GridView v = view = new GridView();
            view.OptionsView.ColumnAutoWidth = false;
            view.DataSourceChanged += (s, e) => v.BestFitColumns();
            grid.MainView = view;
            view.GridControl = grid;
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                GridColumn c = new GridColumn();
                c.FieldName = cols[i, 0];
                c.Caption = cols[i, 1];
                c.Visible = true;
                c.VisibleIndex = i;
                view.Columns.Add(c);
            }
            view.OptionsBehavior.Editable = false;
            grid.Dock = DockStyle.Fill;
            return grid;
        }

        public static Label AddField(Control parent, string caption, Control editor, int index, int perRow)
        {
            int x = 8 + (index % perRow) * 270, y = 8 + (index / perRow) * 30;
            Label l = new Label();
            l.Text = caption;
            l.Location = new System.Drawing.Point(x, y + 3);
            l.Size = new System.Drawing.Size(80, 20);
            editor.Location = new System.Drawing.Point(x + 82, y);
            editor.Size = new System.Drawing.Size(175, 23);
            parent.Controls.Add(l);
            parent.Controls.Add(editor);
            return l;
        }
    }
}
