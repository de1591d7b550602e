// Stand-in for DevExpress.Data and DevExpress.Data.Filtering (DevExpress WinForms): sort/summary enums,
// the data controller the grid hands out, and filter criteria that print as DataView.RowFilter text.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public class BaseListSourceDataController
    {
        public BaseListSourceDataController(object dataSource) { DataSource = dataSource; }
        public object DataSource { get; }
    }

    // The grid hands out a snapshot of its bound source and current row.
    public class CurrencyDataController : BaseListSourceDataController
    {
        public CurrencyDataController(object dataSource, int currentControllerRow) : base(dataSource) { CurrentControllerRow = currentControllerRow; }
        public int CurrentControllerRow { get; }
    }

    public class VisibleRowInfo
    {
        public VisibleRowInfo(object rowKey) { RowKey = rowKey; }
        public object RowKey { get; }
    }

    public class VisibleRowCollection : List<VisibleRowInfo> { }
}

namespace DevExpress.Data.Filtering
{
    public enum BinaryOperatorType { Equal, Like }
    public enum GroupOperatorType { And, Or }

    // ToString() gives a DataView.RowFilter expression.
    public abstract class CriteriaOperator { }

    public class BinaryOperator : CriteriaOperator
    {
        readonly string property, value; readonly BinaryOperatorType type;
        public BinaryOperator(string propertyName, string value, BinaryOperatorType type) { property = propertyName; this.value = value; this.type = type; }

        public override string ToString()
        {
            string v = value ?? "";
            if (type == BinaryOperatorType.Like)
            {
                // Leading/trailing % stay wildcards; wildcard characters inside are escaped for RowFilter.
                int s = 0, e = v.Length;
                while (s < e && v[s] == '%') s++;
                while (e > s && v[e - 1] == '%') e--;
                // Unlike DevExpress, whose criteria print as criteria-language text, this stub
                // writes RowFilter syntax: *, %, [ and ] inside the value are bracketed so they
                // match literally, e.g. Name Like "%a*b%" prints [Name] LIKE '%a[*]b%'.
                string inner = string.Concat(v.Substring(s, e - s).Select(c => c == '*' || c == '%' || c == '[' || c == ']' ? "[" + c + "]" : c.ToString()));
                v = new string('%', s) + inner + new string('%', v.Length - e);
            }
            return "[" + property.Replace("]", "\\]") + "] " + (type == BinaryOperatorType.Like ? "LIKE" : "=") + " '" + v.Replace("'", "''") + "'";
        }
    }

    public class GroupOperator : CriteriaOperator
    {
        readonly GroupOperatorType type; readonly List<CriteriaOperator> operands;
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) : this(type, (IEnumerable<CriteriaOperator>)operands) { }
        public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands) { this.type = type; this.operands = operands.Where(o => o != null).ToList(); }
        public override string ToString() => string.Join(type == GroupOperatorType.Or ? " OR " : " AND ", operands.Select(o => "(" + o + ")"));
    }
}
