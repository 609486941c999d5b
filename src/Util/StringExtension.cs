/*
 * Lenient string converters that return the type's default for unparsable text instead of
 * throwing.
 */
namespace Util
{
    /// <summary> 
    /// string的扩展方法
    /// </summary> 
    public static class StringExtension
    {
        #region 类型转换
        /// <summary> 
        /// 转换为int,为null或不是整数时返回0
        /// </summary> 
        public static int ToInt(this string value)
        {
            int result;
            // TryParse leaves result at 0 on failure, so null, "abc", "3.5" and out-of-range
            // "99999999999" all give 0.
            int.TryParse(value, out result);
            return result;
        }

        /// <summary> 
        /// 转换为bool,为null或不是true/false(不区分大小写)时返回false
        /// </summary> 
        public static bool ToBool(this string value)
        {
            bool result;
            // "1" and "yes" fail to parse and give false.
            bool.TryParse(value, out result);
            return result;
        }
        #endregion
    }
}
