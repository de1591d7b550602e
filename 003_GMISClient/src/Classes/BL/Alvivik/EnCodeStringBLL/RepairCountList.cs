/*
 * Keeps one static table that maps each digit key to a letter, filled lazily on first use. The
 * property and getName both fill it before reading. getName looks a letter up to get its digit
 * back.
 */
using System;
using System.Collections.Specialized;

namespace GMIS_Client.Classes.BL.Alvivik.EnCodeStringBLL
{
    class RepairCountList
    {
        //创建键值集合
        static NameValueCollection repairCountCol = new NameValueCollection();
        //创建属性
        public static NameValueCollection RepairCountCol
        {
            get
            {
                AddrepairCountCol();
                return repairCountCol;
            }
        }
        /// <summary>
        /// 放入数据
        /// </summary>
        public static void AddrepairCountCol()
        {
            // Because of the Count guard, repeated calls fill the table only once.
            if (repairCountCol.Count <= 0)
            {
                repairCountCol.Add("0", "Q");
                repairCountCol.Add("1", "M");
                repairCountCol.Add("2", "X");
                repairCountCol.Add("3", "D");
                repairCountCol.Add("4", "E");
                repairCountCol.Add("5", "P");
                repairCountCol.Add("6", "H");
                repairCountCol.Add("7", "W");
                repairCountCol.Add("8", "Z");
                repairCountCol.Add("9", "M");   
           }
            
        }
        /// <summary>
        /// 获取名称
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        public static string getName(string values)
        {
            AddrepairCountCol();
            string Name = "";
            // The scan is by index and stops at the first value that matches case-insensitively,
            // returning that key. For example, "m" returns "1" because the entry for key 1 comes
            // before the later "M". A letter that is not in the table returns "".
            for (int i = 0; i < repairCountCol.Count; i++)
            {
                if (repairCountCol[i].Equals(values, StringComparison.CurrentCultureIgnoreCase))
                {
                    Name = repairCountCol.GetKey(i);
                    break;
                }
            }
            return Name;
        }
    }
}
