/*
 * Checks text against a fixed keyword list. isIncludeWords returns true at the first keyword found
 * in the string, and false if none is found.
 */
using System;
using System.Linq;

namespace VisualDebugTool
{
    /// <summary>
    /// 设置
    /// </summary>
    public class Setting
    {
        /// <summary>
        /// 验证字符串
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool isIncludeWords(string str)
        {
            // Matching is an ordinal substring test, so a keyword anywhere in str counts.
            foreach (string word in words)
            {
                // A null str throws here, because Contains is called on it.
                if (str.Contains(word))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 弹窗显示的关键字
        /// </summary>
        public static String[] words = new String[] { "生日", "密码", "开会", "病毒", "重要", "闹钟" };
    }
}
