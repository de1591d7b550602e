/*
 * Keeps one shared table that maps each hex digit character "0" to "F" to a capital letter, filled
 * on first use. MacCol and getName both call AddMacCol before reading, so callers never see an
 * empty table, and getName turns a letter back into its hex digit.
 */
using System;
using System.Collections.Specialized;//此类定义键和值既可以通过从零开始的整数进行索引访问也可通过键进行索引访问的字符串集合。

namespace GMIS_Client.Classes.BL.Alvivik.EnCodeStringBLL
{
    class MACList
    {
        /// <summary>
        /// Static and shared by all callers; it stays empty until AddMacCol runs.
        /// </summary>
        private static System.Collections.Specialized.NameValueCollection macCol = new System.Collections.Specialized.NameValueCollection();
        public static NameValueCollection MacCol
        {
            get {
                AddMacCol();
                return MACList.macCol; }
        }
        /// <summary>
        /// 添加aCSII 集合
        /// </summary>
        public static void AddMacCol() 
        {
            // Filling only when empty stops repeat calls from adding the same keys again, which
            // would append a second value under each existing key.
            if (macCol.Count <= 0) 
            {
                ///0-F
                MACList.macCol.Add("0", "H");
                MACList.macCol.Add("1", "K");
                MACList.macCol.Add("2", "L");
                MACList.macCol.Add("3", "M");
                MACList.macCol.Add("4", "N");
                MACList.macCol.Add("5", "P");
                MACList.macCol.Add("6", "Q");
                MACList.macCol.Add("7", "R");
                MACList.macCol.Add("8", "S");
                MACList.macCol.Add("9", "T");
                MACList.macCol.Add("A", "U");
                MACList.macCol.Add("B", "V");
                MACList.macCol.Add("C", "W");
                MACList.macCol.Add("D", "X");
                MACList.macCol.Add("E", "Y");
                MACList.macCol.Add("F", "Z");
            }
        }
        /// <summary>
        /// 根据值取得对应的键16进制对应的键
        /// </summary>
        public static string getName(string values) 
        {
            MACList.AddMacCol();//判断添加集合
           string names = "";
           // Scans the values in insertion order and returns the key of the first value that
           // matches, ignoring case under the current culture; for example "k" matches the value
           // "K" at index 1 and returns "1".
           for (int i = 0; i < macCol.Count; i++)
           {
               //如果相等跳出
               if (macCol[i].Equals(values, StringComparison.CurrentCultureIgnoreCase))
               {
                   names = macCol.GetKey(i);
                   break;
               }
           }
            // Gives an empty string when no value matches, including for null or multi-character
            // input.
            return names;
        }
    }
}
