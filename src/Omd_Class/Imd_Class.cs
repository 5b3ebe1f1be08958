using System;
using System.Configuration;

namespace Omd_Class
{
	/// <summary>
	/// 医院信息：单位名称取自 App.config 的 appSettings["danwei"]
	/// </summary>
	public class Imd_Class
	{
		/// <summary>
		/// Read once, when the class is first used; a missing key gives null.
		/// </summary>
		public static string _danwei = ConfigurationManager.AppSettings["danwei"];
	}
}
