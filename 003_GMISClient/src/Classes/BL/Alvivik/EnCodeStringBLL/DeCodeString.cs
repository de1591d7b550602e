/*
 * Turns a dash-separated code back into four dash-joined fields. DecodeStringDal drops every '-',
 * cuts the joined characters by position into four runs, and hands each run to its own private
 * decoder. Each decoder looks up every character on its own through the getName method of MACList,
 * EndDtList, UsedCountList or RepairCountList, and joins the results in order. Only the character
 * positions decide where one field ends, so where the dashes sit in the input has no effect on the
 * split.
 */
using System;
using System.Text;

namespace GMIS_Client.Classes.BL.Alvivik.EnCodeStringBLL
{
    public class DeCodeString
    {
        #region 字典库压缩算法解压缩后的字符串加密算法
        /// <summary>
        /// 字典库压缩算法解压缩后的字符串加密算法
        /// </summary>
        /// <param name="sourceStr">解压缩后的字符串</param>
        /// <returns>加密算法解密后的结果</returns>
        public static string DecodeStringDal(string sourceStr)
        {
            // A null sourceStr throws here. The dashes serve only as separators and are discarded
            // before slicing.
            string[] temp = sourceStr.Split(new Char[] { '-' });
            StringBuilder tempSB = new StringBuilder();
            for (int i = 0; i < temp.Length; i++)
            {
                tempSB.Append(temp[i]);
            }
            char[] yList = tempSB.ToString().ToCharArray();
            StringBuilder macSB = new StringBuilder();
            StringBuilder endDtSB = new StringBuilder();
            StringBuilder usedCountSB = new StringBuilder();
            StringBuilder repairCountSB = new StringBuilder();
            StringBuilder resultSB = new StringBuilder();
            // The joined text is cut into fixed slices: indexes 0–11 (12 chars), 12–18 (7), 19–22
            // (4), then everything from 23 on. A 26-character input gives runs of 12, 7, 4 and 3,
            // and an input shorter than 12 leaves the later runs empty.
            for (int i = 0; i < yList.Length; i++)
            {
                if (i < 12)
                {
                    macSB.Append(yList[i]);
                }
                else if (i >= 12 && i < 19)
                {
                    endDtSB.Append(yList[i]);
                }
                else if (i >= 19 && i < 23)
                {
                    usedCountSB.Append(yList[i]);
                }
                else if (i >= 23 && i < yList.Length)
                {
                    repairCountSB.Append(yList[i]);
                }
            }
            // Empty runs decode to empty strings, so a short input still yields three dashes, such
            // as "x---" where x is the decoded first run.
            resultSB.Append(DeCodeMAC(macSB.ToString()) + "-" +
                            DeCodeEndDt(endDtSB.ToString()) + "-" +
                            DeCodeUsedCount(usedCountSB.ToString()) + "-" +
                            DeCodeRepairCount(repairCountSB.ToString()));

            return resultSB.ToString();
        }
        /// <summary>
        /// MAC地址解密
        /// </summary>
        private static string DeCodeMAC(string macstr)
        {
            // Each character is decoded without context, so the output depends only on what
            // getName returns for each single-character key.
            char[] macarr = macstr.ToCharArray();
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < macarr.Length; i++)
            {
                result.Append(MACList.getName(macarr[i].ToString()));
            }
            return result.ToString();
        }
        /// <summary>
        /// 授权截止日期解密
        /// </summary>
        private static string DeCodeEndDt(string enddt)
        {
            char[] macarr = enddt.ToCharArray();
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < macarr.Length; i++)
            {
                result.Append(EndDtList.getName(macarr[i].ToString()));
            }
            return result.ToString();
        }
        /// <summary>
        /// 可使用次数的解密
        /// </summary>
        private static string DeCodeUsedCount(string usedCount)
        {
            char[] macarr = usedCount.ToCharArray();
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < macarr.Length; i++)
            {
                result.Append(UsedCountList.getName(macarr[i].ToString()));
            }
            return result.ToString();
        }
        /// <summary>
        /// 可使用范围的解密
        /// </summary>
        private static string DeCodeRepairCount(string repaircount)
        {
            char[] macarr = repaircount.ToCharArray();
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < macarr.Length; i++)
            {
                result.Append(RepairCountList.getName(macarr[i].ToString()));
            }
            return result.ToString();
        }
            #endregion
    }
}
