/*
 * Keeps one shared lookup table from the characters 0–9 and A–C to letters, and can look it up in
 * reverse: getName takes a letter and returns the key it maps from, read as hexadecimal and given
 * back as a decimal string. The table is filled on first use, and both the property and getName
 * fill it first, so callers need no setup step.
 */
using System;
using System.Collections.Specialized;

namespace GMIS_Client.Classes.BL.Alvivik.EnCodeStringBLL
{
    class EndDtList
    {
        private static NameValueCollection endDtCol = new NameValueCollection();

        public static NameValueCollection EndDtCol
        {
            get
            {
                AddEndDtCol();
                return endDtCol;
            }
        }

        public static void AddEndDtCol()
        {
            // The table is filled only while it is empty, so repeated calls never add a key twice.
            // NameValueCollection would otherwise keep the extra values under the same key.
            if (endDtCol.Count <= 0)
            {
                endDtCol.Add("0", "P");
                endDtCol.Add("1", "S");
                endDtCol.Add("2", "R");
                endDtCol.Add("3", "U");
                endDtCol.Add("4", "X");
                endDtCol.Add("5", "K");
                endDtCol.Add("6", "H");
                endDtCol.Add("7", "W");
                endDtCol.Add("8", "Z");
                endDtCol.Add("9", "M");
                endDtCol.Add("A", "Q");
                endDtCol.Add("B", "Y");
                endDtCol.Add("C", "N");
            }
        }

        public static string getName(string values)
        {
            AddEndDtCol();
            string valueKey = "";
            for (int i = 0; i < endDtCol.Count; i++)
            {
                if (endDtCol[i].Equals(values, StringComparison.CurrentCultureIgnoreCase))
                {
                    // The value is matched without regard to case, and its key is then parsed as
                    // base 16. For example, "n" matches key "C", which gives 12 and returns "12".
                    // A letter with no match returns the empty string.
                    valueKey = Convert.ToInt32(endDtCol.GetKey(i), 16).ToString();
                    break;
                }
            }
            return valueKey;
        }
    }
}
