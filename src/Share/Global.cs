/*
 * Holds the operator name, taken from the Windows user name, and reads the database server's
 * current time through an Oracle-style query on dual.
 */
using System;
using System.Data;

namespace Share
{
	/// <summary>
	/// 全局变量与公用方法
	/// </summary>
	public class Global
	{
		//操作员：本程序不登录，取系统用户名
		public static string g_UserName = Environment.UserName;

		//数据库服务器的当前时间
		public static DateTime GetSysdate()
		{
			DataSet ds = dbAccess.ExecuteDataset(CommandType.Text,"select sysdate from dual","DUAL");
			return Convert.ToDateTime(ds.Tables[0].Rows[0][0]);
		}
	}
}
