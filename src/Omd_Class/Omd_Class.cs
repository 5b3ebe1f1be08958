/*
 * Looks up a supplier's name by code in INV_VENDOR, doubling single quotes in the code before
 * putting it into the SQL text.
 */
using System;
using System.Data;
using Share;

namespace Omd_Class
{
	/// <summary>
	/// 药品公用查询
	/// </summary>
	public class Omd_Class
	{
		//供应商名称
		public static string GetVndrNm(string vndr_cde)
		{
			string strSql="select VNDR_NM from INV_VENDOR where VNDR_CDE='"+vndr_cde.Replace("'","''")+"'";
			DataSet ds=dbAccess.ExecuteDataset(CommandType.Text,strSql,"INV_VENDOR");
			return ds.Tables["INV_VENDOR"].Rows[0]["VNDR_NM"].ToString();
		}
	}
}
