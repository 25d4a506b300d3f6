using System;
using DevExpress.XtraEditors;

namespace BelneVo.Controls
{
    public static class MemoEditExtensions
    {
        /// <summary>
        /// Appends s as a line of its own.
        /// </summary>
        public static void AppendLine(this MemoEdit memo, string s)
        {
            memo.AppendText(s + Environment.NewLine);
        }
    }
}
