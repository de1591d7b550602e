/*
 * Turns a dash-separated string into a code in five-character groups. It reads the first four
 * dash-separated parts and replaces each character through a lookup table, one table per part:
 * MACList.MacCol, EndDtList.EndDtCol, UsedCountList.UsedCountCol and
 * RepairCountList.RepairCountCol. It then strips every dash and regroups the characters into
 * blocks of five.
 */
using System;
using System.Text;

namespace GMIS_Client.Classes.BL.Alvivik.EnCodeStringBLL
{
    public class EnCodeString
    {
        public EnCodeString()
        {
            
        }

        public string EncodeStringDal(string sourceStr)
        {
            string pStr = sourceStr;

            // The input needs at least four dash-separated parts; with fewer, sArray[1..3] throws
            // IndexOutOfRangeException, and parts after the fourth are ignored.
            string[] sArray = pStr.Split('-');
            StringBuilder sbr = new StringBuilder();
            char[] cArray = sArray[0].ToCharArray();

            for (int i = 0; i < cArray.Length; i++)
            {
                sbr.Append(MACList.MacCol[cArray[i].ToString()]);
            }
            sbr.Append("-");

            cArray = sArray[1].ToCharArray();
            for (int i = 0; i < cArray.Length; i++)
            {
                sbr.Append(EndDtList.EndDtCol[cArray[i].ToString()]);
            }

            sbr.Append("-");

            cArray = sArray[2].ToCharArray();
            for (int i = 0; i < cArray.Length; i++)
            {
                sbr.Append(UsedCountList.UsedCountCol[cArray[i].ToString()]);
            }

            sbr.Append("-");

            cArray = sArray[3].ToCharArray();
            for (int i = 0; i < cArray.Length; i++)
            {
                sbr.Append(RepairCountList.RepairCountCol[cArray[i].ToString()]);
            }

            // Splitting on '-' and concatenating removes the dashes added above, and any dash a
            // looked-up value contains, leaving one unbroken run of characters.
            string[] _sArray = sbr.ToString().Split(new char[] { '-' });
            StringBuilder _sbr = new StringBuilder();

            for (int i = 0; i < _sArray.Length; i++)
            {
                _sbr.Append(_sArray[i]);
            }

            cArray = _sbr.ToString().ToCharArray();
            _sbr = new StringBuilder();

            // A dash goes before every fifth character except the first, so twelve characters
            // "ABCDEFGHIJKL" become "ABCDE-FGHIJ-KL".
            for (int i = 0; i < cArray.Length; i++)
            {
                if ((i % 5 == 0) && (i != 0))
                    _sbr.Append("-");

                _sbr.Append(cArray[i]);
            }
            
            return _sbr.ToString();



        }
    }
}
