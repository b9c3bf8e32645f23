using System;

namespace ProgrammablePowerSupply.Utils
{
    public class StringHelper
    {
        /// <summary>
        /// Throws on null input. Environment.NewLine, '@' followed by a newline, and every other
        /// carriage return and line feed are removed.
        /// </summary>
        public static string RemoveNewLine(string input)
        {
            //删除左右两端的空格，再将字符串里的所有换行清除，返回整理后的字符串
            string str = input.Trim().Replace(Environment.NewLine, string.Empty);
            //再将字符串里的其它换行符清除
            str = str.Replace("\r", string.Empty);
            str = str.Replace("@\n", string.Empty);
            str = str.Replace("\n", string.Empty);
            return str;
        }
    }
}
