using System;
using System.Collections.Specialized;

namespace GMIS_Client.Classes.BL.Alvivik.EnCodeStringBLL
{
    /// <summary>
    /// Fixed table mapping each digit 0 to 9 to one code letter, filled once into a shared static
    /// collection.
    /// </summary>
    class UsedCountList
    {
        /// <summary>
        /// SS为“0”到“9”里边出现过的每个数值
        /// 代表符号集：C B A D E P H W Z M
        /// 十个数字一一对应不同的代表符号集
        /// </summary>
        private static NameValueCollection usedCountCol = new NameValueCollection();

        /// <summary>
        /// 创建一个UsedCount列表，返回列表
        /// </summary>
        public static NameValueCollection UsedCountCol
        {
            // Every read fills the table first when it is empty, so callers never see it unfilled.
            get
            {
                //初始化列表
                AddUsedCountCol();
                return usedCountCol;
            }
        }


        /// <summary>
        /// 初始化usedCountCol
        /// </summary>
        public static void AddUsedCountCol()
        {
            // C B A D E P H W Z M 分别对应0 1 2 3 4 5 6 7 8 9
            if (usedCountCol.Count <= 0)
            {
                // Insertion order matters: getName walks entries by index, so each digit stays
                // paired with its letter.
                usedCountCol.Add("0", "C");
                usedCountCol.Add("1", "B");
                usedCountCol.Add("2", "A");
                usedCountCol.Add("3", "D");
                usedCountCol.Add("4", "E");
                usedCountCol.Add("5", "P");
                usedCountCol.Add("6", "H");
                usedCountCol.Add("7", "W");
                usedCountCol.Add("8", "Z");
                usedCountCol.Add("9", "M");
            }
        }

        /// <summary>
        /// 根据传进来的数值寻找usedCountCol是否存在
        /// </summary>
        /// <param name="values">数值</param>
        /// <returns>符号集</returns>
        public static string getName(string values)
        {
            //创建存放符号的列表
            AddUsedCountCol();
            string retValue = "";
            // Reverse lookup from letter to digit by linear scan, ignoring case; "w" or "W" both
            // give "7".
            for (int i = 0; i < usedCountCol.Count; i++)
            {
                //在列表中查找values
                if (usedCountCol[i].Equals(values, StringComparison.CurrentCultureIgnoreCase))
                {
                    //从列表中找到values，则找到其索引。
                    retValue = usedCountCol.GetKey(i);
                    //返回
                    break;
                }
            }
            // An unmatched letter, including null, yields an empty string rather than an error.
            return retValue;
        }

    }
}
