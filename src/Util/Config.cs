using System.Configuration;

namespace Util
{
    /// <summary> 
    /// 读取程序配置文件appSettings中的值
    /// </summary> 
    public static class Config
    {
        /// <summary> 
        /// 取得appSettings中key对应的值,没有该key时返回null
        /// </summary> 
        /// <param name="key">appSettings的key</param>
        public static string GetValue(string key)
        {
            // Returns null when the key is absent, so callers must handle null.
            return ConfigurationManager.AppSettings[key];
        }
    }
}
