/*
 * Runs one query per call on a new ODBC connection built from the his connection string, and
 * returns a new DataSet holding the result under the given table name.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Odbc;

namespace Share
{
	/// <summary>
	/// 数据库访问：连接串取自 App.config 的 connectionStrings["his"]
	/// </summary>
	public class dbAccess
	{
		public static DataSet ExecuteDataset(CommandType commandType,string commandText,string tableName)
		{
			DataSet ds = new DataSet();
			using (OdbcConnection conn = new OdbcConnection(ConfigurationManager.ConnectionStrings["his"].ConnectionString))
			{
				OdbcDataAdapter da = new OdbcDataAdapter(commandText,conn);
				da.SelectCommand.CommandType = commandType;
				// Fill opens the closed connection itself and closes it afterwards, so no Open
				// call is needed.
				da.Fill(ds,tableName);
			}
			return ds;
		}
	}
}
