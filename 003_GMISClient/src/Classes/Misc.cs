/*
 * Static helpers for a WinForms client built on DevExpress editors. It turns strings into initial
 * letters, turns decimal amounts into capital-numeral money text, and wires grid lookups so that
 * typing filters several columns at once. It also makes drop-down editors in a control tree open
 * on focus, and stores short messages by calling a stored procedure. Only the UI helpers depend on
 * each other: SetFilterMultipleColumns hooks FilterMultipleColumnsFunc to editor events, and
 * SetAutoDorpdownCtrl attaches the two close-up handlers and the cell-changed handler. The message
 * helpers read the current connection and user from GLOBAL.
 */
using System;
using System.Reflection;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using GMISServer_ClassLib;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Win;
using DevExpress.Data;
using System.ComponentModel;
using DevExpress.Data.Filtering;

namespace GMIS_Client.Classes
{
   public static class Misc
    {
       #region  转拼音

       /// <summary>
       /// Builds the result one character at a time, so the output has exactly one entry per input
       /// character. For example "A张" keeps "A" and replaces the second character with whatever
       /// GetPYChar returns for it. A null str throws when the foreach starts.
       /// </summary>
       public static string GetPYString(string str)
       {
           string tempStr = "";
           foreach (char c in str)
           {
               // Printable ASCII from '!' to '~' is copied as is. Space, control characters and
               // everything above 126 go through GetPYChar.
               if ((int)c >= 33 && (int)c <= 126)
               {
                   tempStr += c.ToString();
               }
               else
               {
                   tempStr += GetPYChar(c.ToString());
               }
           }
           return tempStr;
       }

       /// <summary>
       /// Maps one character to a single lowercase letter by its two-byte code in Encoding.Default.
       /// A character with no matching range is returned unchanged.
       /// </summary>
       static string GetPYChar(string c)
       {
           byte[] array = new byte[2];
           // The array allocated on the line above is discarded, because GetBytes returns a new
           // array.
           array = System.Text.Encoding.Default.GetBytes(c);
           // A one-byte encoding means the character is not in the mapped set, so it is returned
           // as is.
           if (array.Length == 1) return c;
           int i = 0;
           // The two bytes are combined big-endian: first byte times 256 plus second byte. Any
           // length other than 1 or 2 leaves i at 0, which matches no range below.
           if (array.Length == 2) i = array[0] * 256 + array[1];

           // The ranges are ascending and contiguous from 45217 to 55289, so every code in that
           // span yields exactly one letter. The letters i, u and v are never produced.
           if ((i >= 45217) && (i <= 45252))
           {
               return "a";
           }
           else if ((i >= 45253) && (i <= 45760))
           {
               return "b";
           }
           else if ((i >= 45761) && (i <= 46317))
           {
               return "c";
           }
           else if ((i >= 46318) && (i <= 46825))
           {
               return "d";
           }
           else if ((i >= 46826) && (i <= 47009))
           {
               return "e";
           }
           else if ((i >= 47010) && (i <= 47296))
           {
               return "f";
           }
           else if ((i >= 47297) && (i <= 47613))
           {
               return "g";
           }
           else if ((i >= 47614) && (i <= 48118))
           {
               return "h";
           }
           else if ((i >= 48119) && (i <= 49061))
           {
               return "j";
           }
           else if ((i >= 49062) && (i <= 49323))
           {
               return "k";
           }
           else if ((i >= 49324) && (i <= 49895))
           {
               return "l";
           }
           else if ((i >= 49896) && (i <= 50370))
           {
               return "m";
           }
           else if ((i >= 50371) && (i <= 50613))
           {
               return "n";
           }
           else if ((i >= 50614) && (i <= 50621))
           {
               return "o";
           }
           else if ((i >= 50622) && (i <= 50905))
           {
               return "p";
           }
           else if ((i >= 50906) && (i <= 51386))
           {
               return "q";
           }
           else if ((i >= 51387) && (i <= 51445))
           {
               return "r";
           }
           else if ((i >= 51446) && (i <= 52217))
           {
               return "s";
           }
           else if ((i >= 52218) && (i <= 52697))
           {
               return "t";
           }
           else if ((i >= 52698) && (i <= 52979))
           {
               return "w";
           }
           else if ((i >= 52980) && (i <= 53688))
           {
               return "x";
           }
           else if ((i >= 53689) && (i <= 54480))
           {
               return "y";
           }
           else if ((i >= 54481) && (i <= 55289))
           {
               return "z";
           }
           // Codes outside every range, including 0, fall through to the original character.
           return c;
       }

       #endregion

       /// <summary>
       /// 数字转换成大写
       /// </summary>
       /// <param name="Money"></param>
       /// <returns></returns>
       public static string GetNumToUpper(decimal Money)
       {
           string capitals = "";
           string units = "";
           int i = 0;
           int Number = 0;
           string capital = "";
           string wei = "";
           decimal oldMoney = 0;
           int j = 0;
           string shizi = "";
           string rtv = "";

           // The sign is kept in oldMoney. From here on Money holds the absolute value rounded to
           // two decimals, and the sign is applied only at the end.
           oldMoney = Money;
           if (Money > 0)
           {
               Money = Convert.ToDecimal(Money.ToString("#.00"));
           }
           else
           {
               // For a negative amount the formatted string carries the minus sign, so multiplying
               // by -1 makes it positive. For zero the format gives ".00", which converts to 0.
               Money = Convert.ToDecimal(Money.ToString("#.00")) * -1;
           }

           capitals = "零壹贰叁肆伍陆柒捌玖";
           // units is read from the right: index 0 is the cent unit. The 15 entries cover 13
           // integer digits plus two decimal digits, which is why the limit below is
           // 9999999999999.99.
           units = "分角元拾佰仟万拾佰仟亿拾佰仟万";
           // Amounts over the 15-digit capacity of units return a fixed placeholder instead of
           // text.
           if (Money > decimal.Parse("9999999999999.99"))
           {
               return "-------";
           }

           else
           {
               // The amount as a whole number of cents. Digit j is spoken with units[i-j-1].
               // For example 1005.30 gives "100530", and the first digit uses 仟. Zero gives "" and
               // the loop is skipped.
               shizi = Convert.ToString(Convert.ToDecimal(Money * 100).ToString("#"));
               i = shizi.Length;
               for (j = 0; j <= i - 1; j++)
               {
                   // Each digit picks its capital numeral by index in capitals.
                   Number = Convert.ToInt32(shizi.Substring(j, 1));
                   capital = capitals.Substring(Number, 1);
                   // Digit position counts down from the most significant digit, so the last digit
                   // always takes units[0].
                   wei = units.Substring(i - j - 1, 1);
                   if (capital != "零")
                   {
                       // A non-zero digit is written as its numeral followed by its unit.
                       rtv = rtv + capital + wei;
                   }
                   else
                   {
                       // Inside this else capital is always "零", so the condition is always true.
                       // Any trailing "零" is stripped before a zero digit is handled, so runs of
                       // zeros collapse into at most one.
                       if (wei == "亿" | wei == "万" | wei == "元" | capital == "零")
                       {
                           while (rtv.Substring(rtv.Length - 1, 1) == "零")
                           {
                               rtv = rtv.Substring(0, rtv.Length - 1);
                           }
                       }
                       // With operator precedence, & binds before |. The unit is appended for 亿
                       // and 元 always, and for 万 only when the text does not already end with 亿.
                       // This keeps the section units even when their digit is zero.
                       if (wei == "亿" | wei == "万" & rtv.Substring(rtv.Length - 1, 1) != "亿" | wei == "元")
                       {
                           rtv = rtv + wei;
                       }
                       else
                       {
                           // Otherwise a single "零" placeholder is appended. It is removed again
                           // if the next digit is also zero or if the text ends the number. For
                           // example, 200 builds "贰佰元零" after the tenths digit, and the cents
                           // digit strips that trailing 零 and then adds another.
                           if (rtv.Substring(rtv.Length - 2, 2).Substring(0, 1) == "零" | rtv.Substring(rtv.Length - 1, 1) != "亿")
                           {
                               rtv = rtv + capital;
                           }
                       }
                   }
               }
               // Trailing placeholders are trimmed. 200 ends the loop as "贰佰元零", becomes "贰佰元"
               // here, and gets "整" below, giving "贰佰元整".
               if (rtv.Length > 1)
               {
                   while (rtv.Substring(rtv.Length - 1, 1) == "零")
                   {
                       rtv = rtv.Substring(0, rtv.Length - 1);
                   }
                   // Only a result ending in the yuan unit gets "整". A result ending in 角 or 分 is
                   // left as it is, for example 0.50 gives "伍角".
                   if (rtv.Substring(rtv.Length - 1, 1) == "元" | rtv.Substring(rtv.Length - 1, 1) == "角")
                   {
                       if (rtv.Substring(rtv.Length - 1, 1) == "元")
                       {
                           rtv = rtv + "整";
                       }
                   }
               }
               // Positive amounts return the text as built. Negative amounts get the "负" prefix.
               // Zero leaves rtv empty, so it returns a fixed "零元整".
               if (oldMoney > 0)
               {
                   return rtv;
               }
               else
               {
                   if (oldMoney < 0)
                   {
                       return "负" + rtv;
                   }
                   else
                   {
                       return "零元整";
                   }
               }

           }


       }

       #region SetAutoCompleteFilter

       /// <summary>
       /// Applies one OR filter over every name in strFields, using the text typed in the lookup.
       /// sender must be a GridLookUpEdit, because its Properties.View is used without a null
       /// check.
       /// </summary>
       private static void FilterMultipleColumnsFunc(object sender, string[] strFields)
       {
           GridLookUpEdit lookup = sender as GridLookUpEdit;
           DevExpress.XtraGrid.Views.Grid.GridView view = lookup.Properties.View;
           // The filter is written through reflection into non-public members of the view. If the
           // view type lacks "extraFilter" or "ApplyColumnsFilterEx", GetField or GetMethod
           // returns null and the calls below throw.
           FieldInfo field = view.GetType().GetField("extraFilter", BindingFlags.Instance | BindingFlags.NonPublic);

           List<CriteriaOperator> list = new List<CriteriaOperator>();

           foreach (string str in strFields)
           {
               // Each field gets a Like test with the search text wrapped in % on both sides,
               // after carriage returns and line feeds are stripped. The value matches anywhere in
               // the column, not only at its start.
               BinaryOperator bo = new BinaryOperator(str, ("%" + lookup.AutoSearchText.Replace("\r", "").Replace("\n", "") + "%"), BinaryOperatorType.Like);
               list.Add(bo);

           }
           // The conditions are combined with Or, so a row passes if any listed column contains
           // the text. With fields Code and Name and text "ab", roughly [Code] Like '%ab%' Or
           // [Name] Like '%ab%'.
           string result = new GroupOperator(GroupOperatorType.Or, list).ToString();

           field.SetValue(view, result);
           MethodInfo method = view.GetType().GetMethod("ApplyColumnsFilterEx", BindingFlags.Instance | BindingFlags.NonPublic);
           // Calling this method makes the view re-filter with the stored criteria string.
           method.Invoke(view, null);
       }

       /// <summary>
       /// 设置多列过滤
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="strFields"></param>
       /// <param name="parentForm"></param>
       /// <returns></returns>
       private static bool SetFilterMultipleColumns(object sender, string[] strFields, Form parentForm)
       {
           // Accepts either a standalone GridLookUpEdit or its repository item used in grid
           // columns. Any other sender returns false and subscribes nothing.
           GridLookUpEdit glue = sender as GridLookUpEdit;
           if (glue == null)
           {
               DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit riglue = sender as DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit;
               if (riglue == null) return false;

               // Built-in auto-complete is turned off, so the typed text only drives the custom
               // multi-column filter attached below.
               riglue.ShowDropDown = ShowDropDown.DoubleClick;
               riglue.ImmediatePopup = true;
               riglue.AutoComplete = false;
               // Handlers on a repository item are shared by every editor created from it. The
               // sender passed in is the live editor, which is what FilterMultipleColumnsFunc
               // casts to.
               riglue.Popup += (sender1, e) =>
               {
                   Misc.FilterMultipleColumnsFunc(sender1, strFields);
               };
               riglue.EditValueChanging += (sender2, e) =>
               {
                   // BeginInvoke queues the filter on the form's UI thread, so it runs after the
                   // current EditValueChanging handling has finished rather than inside it.
                   // parentForm must have a created handle.
                   parentForm.BeginInvoke((MethodInvoker)delegate() { Misc.FilterMultipleColumnsFunc(sender2, strFields); });
               };

               // When the popup closes, the editor is validated so the chosen value is committed.
               // The sender is cast to GridLookUpEdit without a null check.
               riglue.Closed += (sender3, e) =>
               {
                   DevExpress.XtraEditors.GridLookUpEdit sei = sender3 as GridLookUpEdit;
                   sei.DoValidate();
               };

           }
           else
           {
               glue.Properties.ShowDropDown = ShowDropDown.DoubleClick;
               glue.Properties.ImmediatePopup = true;
               glue.Properties.AutoComplete = false;
               glue.Popup += (sender1, e) =>
               {
                   Misc.FilterMultipleColumnsFunc(sender1, strFields);
               };
               glue.EditValueChanging += (sender2, e) =>
               {
                   parentForm.BeginInvoke((MethodInvoker)delegate() { Misc.FilterMultipleColumnsFunc(sender2, strFields); });
               };

               glue.Closed += (sender3, e) =>
               {
                   DevExpress.XtraEditors.GridLookUpEdit sei = sender3 as GridLookUpEdit;
                   sei.DoValidate();
               };
           }
           return true;
       }

       #endregion

       #region 处理下拉控件

       /// <summary>
       /// Cancels the close-up when the editor is still active, then unsubscribes itself. Each
       /// subscription therefore affects only the first close request after the editor is entered.
       /// </summary>
       private static void LookUpEdit_CloseUp(object sender22, CancelEventArgs e)
       {
           LookUpEdit sei22 = sender22 as LookUpEdit;
           if (sei22.IsEditorActive) e.Cancel = true;
           sei22.QueryCloseUp -= (LookUpEdit_CloseUp);
       }

       /// <summary>
       /// Same one-shot close-up guard as LookUpEdit_CloseUp, for GridLookUpEdit.
       /// </summary>
       private static void GridLookUpEdit_CloseUp(object sender11, CancelEventArgs e)
       {
           GridLookUpEdit sei11 = sender11 as GridLookUpEdit;
           if (sei11.IsEditorActive) e.Cancel = true;
           sei11.QueryCloseUp -= (GridLookUpEdit_CloseUp);
       }

       /// <summary>
       /// 设置自动下拉控件
       /// </summary>
        /// <param name="parentControl"></param>
        /// <returns></returns>
        private static bool SetAutoDorpdownCtrl(Control parentControl)
        {
            // Walks the direct children. Recognised editors and grids are configured in place, and
            // any other control with children is searched recursively. Every call adds handlers
            // again, so calling it twice on the same tree subscribes each event twice.
            foreach (Control ctrl in parentControl.Controls)
            {
                if (ctrl is DevExpress.XtraEditors.GridLookUpEdit)
                {
                    GridLookUpEdit glue = ctrl as GridLookUpEdit;
                    glue.Properties.ImmediatePopup = false;
                    glue.Properties.ShowDropDown = ShowDropDown.DoubleClick;
                    glue.Properties.AutoHeight = false;
                    glue.Properties.PopupSizeable = false;
                    glue.Popup += (sender0, e) =>
                        {
                            IPopupControl popupControl = sender0 as IPopupControl;
                            PopupGridLookUpEditForm form = popupControl.PopupWindow as PopupGridLookUpEditForm;

                            // The popup form is forced to 200 pixels high. PopupSizeable is set to
                            // false above, so the user cannot resize it.
                            form.Height = 200;
                        };
                    // Entering the editor opens its popup and attaches the one-shot guard. The
                    // first close request after focus is then cancelled while the editor is
                    // active.
                    glue.Enter += (sender1, e) =>
                    {
                        GridLookUpEdit sei1 = sender1 as GridLookUpEdit;
                        sei1.ShowPopup();
                        glue.QueryCloseUp += (GridLookUpEdit_CloseUp);
                    };
                }
                else if (ctrl is DevExpress.XtraEditors.LookUpEdit)
                {
                    LookUpEdit lue = ctrl as LookUpEdit;
                    lue.Properties.ImmediatePopup = false;
                    lue.Properties.ShowDropDown = ShowDropDown.DoubleClick;
                    lue.Enter += (sender2, e) =>
                    {
                        LookUpEdit sei2 = sender2 as LookUpEdit;
                        sei2.ShowPopup();
                        lue.QueryCloseUp += (LookUpEdit_CloseUp);
                    };
                }
                else if (ctrl is DevExpress.XtraEditors.ComboBox)
                {
                    DevExpress.XtraEditors.ComboBox cb = ctrl as DevExpress.XtraEditors.ComboBox;
                    cb.Enter += (sender0, e) =>
                    {
                        DevExpress.XtraEditors.ComboBox cc = sender0 as DevExpress.XtraEditors.ComboBox;
                        cc.ShowPopup();
                    };
                }
                else if (ctrl is DevExpress.XtraEditors.ComboBoxEdit)
                {
                    DevExpress.XtraEditors.ComboBoxEdit cb = ctrl as DevExpress.XtraEditors.ComboBoxEdit;
                    cb.Enter += (sender00, e) =>
                    {
                        DevExpress.XtraEditors.ComboBoxEdit cc = sender00 as DevExpress.XtraEditors.ComboBoxEdit;
                        cc.ShowPopup();
                    };
                }
                else if (ctrl is DevExpress.XtraGrid.GridControl)
                {
                    DevExpress.XtraGrid.GridControl gc = ctrl as DevExpress.XtraGrid.GridControl;
                    // Every view of the grid gets the cell-changed handler. Each column editor is
                    // then configured by type; the checks are independent ifs, so a repository
                    // item matching several types is configured for each.
                    foreach (ColumnView gv in gc.Views)
                    {
                        gv.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(ColumnView_CellValueChanged);
                        foreach (DevExpress.XtraGrid.Columns.GridColumn dgvc in gv.Columns)
                        {
                            if (dgvc.ColumnEdit != null)
                            {
                                if (dgvc.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemComboBox)
                                {
                                    DevExpress.XtraEditors.Repository.RepositoryItemComboBox cb = dgvc.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemComboBox;
                                    // Repository item handlers receive the in-place editor as
                                    // sender. The casts assume ComboBoxEdit, DateEdit,
                                    // GridLookUpEdit or LookUpEdit instances respectively.
                                    cb.Enter += (sender3, e) =>
                                       {
                                           DevExpress.XtraEditors.ComboBoxEdit cc = sender3 as DevExpress.XtraEditors.ComboBoxEdit;
                                           cc.ShowPopup();
                                       };
                                }
                                if (dgvc.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)
                                {
                                    DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dte = dgvc.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemDateEdit;
                                    dte.Enter += (sender4, e) =>
                                    {
                                        DevExpress.XtraEditors.DateEdit cc = sender4 as DevExpress.XtraEditors.DateEdit;
                                        cc.ShowPopup();
                                    };
                                }

                                if (dgvc.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit)
                                {
                                    DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gute = dgvc.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit;
                                    gute.ImmediatePopup = true;
                                    gute.ShowDropDown = ShowDropDown.DoubleClick;
                                    gute.AutoHeight = false;
                                    gute.PopupSizeable = false;
                                    gute.Popup += (sender5, e) =>
                                    {
                                        IPopupControl popupControl = sender5 as IPopupControl;
                                        PopupGridLookUpEditForm form = popupControl.PopupWindow as PopupGridLookUpEditForm;

                                        form.Height = 200;
                                    };
                                    gute.Enter += (sender5, e) =>
                                    {
                                        DevExpress.XtraEditors.GridLookUpEdit cc = sender5 as DevExpress.XtraEditors.GridLookUpEdit;
                                        cc.ShowPopup();
                                    };
                                }

                                if (dgvc.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)
                                {
                                    DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit glue = dgvc.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit;
                                    // Grid lookups show five drop-down rows and open immediately
                                    // when typing starts.
                                    glue.ImmediatePopup = true;
                                    glue.ShowDropDown = ShowDropDown.DoubleClick;
                                    glue.DropDownRows = 5;
                                    glue.Enter += (sender6, e) =>
                                    {
                                        LookUpEdit cc = sender6 as LookUpEdit;
                                        cc.ShowPopup();
                                        // The guard is added to the repository item, while
                                        // LookUpEdit_CloseUp removes it from the editor instance
                                        // that raised the event.
                                        glue.QueryCloseUp += (LookUpEdit_CloseUp);
                                    };
                                    
                                }

                            }
                        }
                    }
                }
                else if (ctrl.Controls.Count > 0)
                {
                    // Only controls not matched by the checks above are searched recursively, so a
                    // grid's child controls are not visited.
                    SetAutoDorpdownCtrl(ctrl);
                }
            }
            return true;
        }

        /// <summary>
        /// After an editable cell changes, moves focus within the visible columns. When the next
        /// column is read-only, focus goes to the column just before the next editable one. With
        /// visible columns A editable, B and C read-only, D editable, a change in A focuses C. Any
        /// exception is swallowed.
        /// </summary>
        private static void ColumnView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.OptionsColumn.AllowEdit && !e.Column.OptionsColumn.ReadOnly)
                {
                    ColumnView cv = sender as ColumnView;
                    // A change in the last visible column, or one followed directly by an editable
                    // column, leaves focus unchanged.
                    if (cv.VisibleColumns.Count - 1 == e.Column.VisibleIndex)
                        return;
                    if (!cv.VisibleColumns[e.Column.VisibleIndex + 1].OptionsColumn.ReadOnly && cv.VisibleColumns[e.Column.VisibleIndex + 1].OptionsColumn.AllowEdit)
                        return;
                    // If no editable column follows, the loop finds nothing and focus stays where
                    // it is.
                    for (int i = e.Column.VisibleIndex + 1; i < cv.VisibleColumns.Count; i++)
                    {
                        if (!cv.VisibleColumns[i].OptionsColumn.ReadOnly && cv.VisibleColumns[i].OptionsColumn.AllowEdit)
                        {
                            cv.FocusedColumn = cv.VisibleColumns[i - 1];
                            break;
                        }
                    }
                }
            }
            catch
            {

            } 
        }
        #endregion

        #region Sending SMS

        /// <summary>
        /// 发送短信（单条）
        /// </summary>
        /// <param name="PHONE"></param>
        /// <param name="Contenct"></param>
        /// <returns></returns>
        public static bool Send_Note_One(string PHONE, string Contenct)
        {
            // Calls the stored procedure with positional arguments through the shared connection,
            // using the current user's ID. It returns false on any exception.
            try
            {
                int? rowsAffected = GLOBAL.s_CurrentDBA.ExecuteNonQuery("TB_ShortNote_ADD"
                                      , PHONE                          //@PHONE               nvarchar(100) -- 电话号码   
                                      , Contenct                        //@Contenct      Ntext --内容 
                                      , "1"                           //@CODE          NCHAR(1) -- '0'正在发送中 '1'发送成功 '2'发送失败 
                                      , "1"                           //@TYPE           NCHAR(10) -- '1'单条，'2'群发 
                                      , DBNull.Value                         //@TIMER         字符串 设定的定时发送时间 
                                      , "0"                          //@TIMER_ISOK    NCHAR(1) -- '0'已定时发送 '1'未定时发送
                                      , GLOBAL.s_CurrentUserSession.UserID       //@EmployeeId    nvarchar(30)
                                      );
                // The comparison on int? is false when the value is null, so a null result counts
                // as success. Only a zero or negative row count returns false.
                if (rowsAffected <= 0) 
                {
                    return false;
                }
            }
            catch 
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 发送短信（群发）
        /// </summary>
        /// <param name="PHONE"></param>
        /// <param name="Contenct"></param>
        /// <returns></returns>
        public static bool Send_Note_Qun(string PHONE, string Contenct)
        {
            // Same procedure call as Send_Note_One. The only difference is the third argument: "2"
            // instead of "1". The fourth argument is "1" in both.
            try
            {
                int? rowsAffected = GLOBAL.s_CurrentDBA.ExecuteNonQuery("TB_ShortNote_ADD"
                                      , PHONE                          //@PHONE               nvarchar(100) -- 电话号码   
                                      , Contenct                        //@Contenct      Ntext --内容 
                                      , "2"                           //@CODE          NCHAR(1) -- '0'正在发送中 '1'发送成功 '2'发送失败 
                                      , "1"                           //@TYPE           NCHAR(10) -- '1'单条，'2'群发 
                                      , DBNull.Value                         //@TIMER         字符串 设定的定时发送时间 
                                      , "0"                          //@TIMER_ISOK    NCHAR(1) -- '0'已定时发送 '1'未定时发送
                                      , GLOBAL.s_CurrentUserSession.UserID       //@EmployeeId    nvarchar(30)
                                      );
                // As in Send_Note_One, a null count passes, and zero or fewer rows returns false.
                if (rowsAffected <= 0)
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        #endregion
    }

   
}
