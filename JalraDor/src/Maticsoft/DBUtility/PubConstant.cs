/*
 * Reads database connection strings from appSettings. When the ConStringEncrypt setting is exactly
 * "true", it decrypts them with DESEncrypt's default key before returning them.
 */
using System.Configuration;

namespace Maticsoft.DBUtility
{
	/// <summary>
	/// 获取数据库连接字符串（已加密）
	/// </summary>
	public class PubConstant
	{
		/// <summary>
		/// 数据库连接字符串(web.config来配置)，从配置文件读取连接字符串，并根据ConStringEncrypt配置值相应的解密
		/// </summary>
        public static string ConnectionString
		{
			get 
			{ 
				string _connectionString=System.Configuration.ConfigurationManager.AppSettings["ConnectionString"];
				string ConStringEncrypt=System.Configuration.ConfigurationManager.AppSettings["ConStringEncrypt"];
                // The comparison is case-sensitive, so "True" leaves the value as stored. A
                // missing setting reads as null and also skips decryption.
                if (ConStringEncrypt == "true")
				{
					_connectionString=DESEncrypt.Decrypt(_connectionString);
				}
                return _connectionString;
			}
		}

        /// <summary>
        /// 获取对应配置名的数据库连接字符串
        /// </summary>
        public static string GetConnectionString(string configName)
        {
            // Reads the appSettings entry named configName, not a connectionStrings entry, and
            // reads it again on every call.
            string _connectionString = System.Configuration.ConfigurationManager.AppSettings[configName];
            string ConStringEncrypt = System.Configuration.ConfigurationManager.AppSettings["ConStringEncrypt"];
            if (ConStringEncrypt == "true")
            {
                _connectionString = DESEncrypt.Decrypt(_connectionString);
            }
            return _connectionString;
        }
		
	}
}
