// Stand-in for the SMS gateway class `Send` (an outside service whose code is not in the project).
// Each message is appended to an outbox file (<program folder>/Outbox/sms.txt) instead of being sent,
// and the answer is the code the callers (cls_NoteSend) take as success.
using System;
using System.IO;

namespace GMISServer_ClassLib
{
    public class Send
    {
        public static string OutboxFile
        {
            get { return Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Outbox"), "sms.txt"); }
        }

        /// <summary>发送短信. sort "1"(指定) 成功返回0; "2"(群发) 成功返回1.</summary>
        public int noteSend(string sort, string user, string pwd, string phone, string content, string noteId)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(OutboxFile));
            File.AppendAllText(OutboxFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + noteId + "\t" + sort + "\t" + user + "\t" + phone + "\t" + content.Replace("\r", " ").Replace("\n", " ") + Environment.NewLine);
            return sort == "2" ? 1 : 0;
        }

        /// <summary>查询余额(短信条数); the stand-in has no account, so 0.</summary>
        public int Beyond_Money(string user, string pwd)
        {
            return 0;
        }
    }
}
