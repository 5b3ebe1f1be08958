/*
 * Tests the Drug_Wl_Mxz form end to end against the his database. Each test starts from freshly
 * seeded supplier, note and drug rows, drives the form's controls by name, and reads back the
 * report handed to the viewer. Search and SelectVndr start the form's queries, and Report and Rows
 * return the parameters and the INV_STOR_DTL table.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Rep_View.Drug_Wl_Dtl;
using Rep_View.Drug_Wl_Hz1;
using Rep_View.Drug_Wl_Hz2;
using Xunit;

namespace Drug_Wl_Mxz.Tests
{
	//驱动真实窗口，读取库中本测试自己的数据（2001 年 3 月，编码以 T 开头）
	public class Drug_Wl_MxzTest : IDisposable
	{
		private Drug_Wl_Mxz form;

		public Drug_Wl_MxzTest()
		{
			// Removes earlier T-prefixed rows, detail lines before their masters, then seeds fixed
			// data: TC is flagged Y, TD has only an O note and a kind-3 note, T06 falls after the
			// range, and TQ'1 holds a quote.
			Exec("delete from INV_STOR_DTL where STOR_NO like 'T%'",
				"delete from INV_STOR_MSTR where STOR_NO like 'T%'",
				"delete from INV_VENDOR where VNDR_CDE like 'T%'",
				"delete from MST_PRC where PRC_CDE like 'T%'",
				"insert into MST_PRC values ('TP1','测试药','10mg','北京')",
				"insert into INV_VENDOR values ('TA','甲药业','1','N')",
				"insert into INV_VENDOR values ('TQ''1','乙药业','1','N')",
				"insert into INV_VENDOR values ('TC','停用药业','1','Y')",
				"insert into INV_VENDOR values ('TD','丙药业','1','N')",
				"insert into INV_STOR_MSTR values ('T01',date '2001-03-05','TA','I','1','Y')",
				"insert into INV_STOR_MSTR values ('T02',timestamp '2001-03-20 10:30:00','TA','I','2','N')",
				"insert into INV_STOR_MSTR values ('T03',date '2001-03-10','TQ''1','I','1','N')",
				"insert into INV_STOR_MSTR values ('T04',date '2001-03-10','TC','I','1','N')",
				"insert into INV_STOR_MSTR values ('T05',date '2001-03-10','TD','O','1','N')",
				"insert into INV_STOR_MSTR values ('T06',date '2001-03-21','TA','I','1','Y')",
				"insert into INV_STOR_MSTR values ('T07',date '2001-03-10','TD','I','3','N')",
				"insert into INV_STOR_DTL values ('T01','TP1','B1',10,'盒',1,2)",
				"insert into INV_STOR_DTL values ('T01','TP1','B2',1,'盒',3,5)",
				"insert into INV_STOR_DTL values ('T02','TP1','B3',2,'盒',3,4)",
				"insert into INV_STOR_DTL values ('T03','TP1','B4',3,'盒',1,1)",
				"insert into INV_STOR_DTL values ('T04','TP1','B5',1,'盒',1,1)",
				"insert into INV_STOR_DTL values ('T05','TP1','B6',1,'盒',1,1)",
				"insert into INV_STOR_DTL values ('T06','TP1','B7',1,'盒',1,1)",
				"insert into INV_STOR_DTL values ('T07','TP1','B8',1,'盒',1,1)");
			form = new Drug_Wl_Mxz();
			form.Show();
		}

		public void Dispose()
		{
			// xUnit makes a new instance for each test and calls Dispose after it, so each test
			// gets its own form.
			form.Dispose();
		}

		private static void Exec(params string[] sqls)
		{
			using (OdbcConnection conn = new OdbcConnection(ConfigurationManager.ConnectionStrings["his"].ConnectionString))
			{
				conn.Open();
				foreach (string sql in sqls)
				{
					// Statements run in order on one open connection; a failing one throws and the
					// rest are skipped.
					new OdbcCommand(sql,conn).ExecuteNonQuery();
				}
			}
		}

		private T Find<T>(string name) where T : Control
		{
			// Nested controls are searched too; a missing name throws at the [0] index, a wrong
			// type at the cast.
			return (T)form.Controls.Find(name,true)[0];
		}

		//按 2001/03/01 至 2001/03/20 搜索
		private void Search(bool bHz)
		{
			Find<DateTimePicker>("dtpStrt").Value = new DateTime(2001,3,1);
			Find<DateTimePicker>("dtpEnd").Value = new DateTime(2001,3,20);
			// rbtn_1 gives the detail report and rbtn_2 the summary, as the tests' IsType checks
			// show.
			Find<RadioButton>(bHz ? "rbtn_2" : "rbtn_1").Checked = true;
			Find<Button>("btnSerch").PerformClick();
		}

		private void SelectVndr(string sVndr_Nm)
		{
			TreeView tv = Find<TreeView>("tvVndor");
			// Only the root node's children are searched; if no text matches, the selection stays
			// as it was.
			foreach (TreeNode nd in tv.Nodes[0].Nodes)
			{
				if (nd.Text == sVndr_Nm)
				{
					tv.SelectedNode = nd;
				}
			}
		}

		private ReportClass Report()
		{
			return (ReportClass)Find<CrystalReportViewer>("repView").ReportSource;
		}

		private DataRowCollection Rows()
		{
			return Report().DataSource.Tables["INV_STOR_DTL"].Rows;
		}

		[Fact]
		public void MxzForAllListsSuppliersWithStockInsAndAllLines()
		{
			Search(false);
			TreeNode all = Find<TreeView>("tvVndor").Nodes[0];
			Assert.Equal("全部",all.Text);
			Assert.Equal(new string[] { "甲药业","乙药业" },new string[] { all.Nodes[0].Text,all.Nodes[1].Text });
			Assert.Equal(2,all.Nodes.Count);
			Assert.IsType<Drug_Wl_Dtl>(Report());
			Assert.Equal("全部",Report().ParameterFields["vndr_nm"]);
			//T01 两行、T02（结束日 10:30）、T03、停用供应商的 T04；非入库、非药品、范围外的不算
			Assert.Equal(5,Rows().Count);
		}

		[Fact]
		public void MxzForOneSupplierShowsOnlyItsLines()
		{
			Search(false);
			SelectVndr("甲药业");
			Assert.Equal("甲药业",Report().ParameterFields["vndr_nm"]);
			// Three rows: T01's two lines plus T02; T06 lies after the range.
			Assert.Equal(3,Rows().Count);
			Assert.Equal("测试药",Rows()[0]["YAOPIN"]);
		}

		[Fact]
		public void SupplierCodeWithQuoteFindsItsLines()
		{
			Search(false);
			SelectVndr("乙药业");
			Assert.Equal("乙药业",Report().ParameterFields["vndr_nm"]);
			// Finding T03 shows the quoted code TQ'1 reached the query intact.
			Assert.Equal("T03",Rows()[0]["STOR_NO"]);
			Assert.Equal(1,Rows().Count);
		}

		[Fact]
		public void HzForAllSumsRetailBySupplierAndKind()
		{
			Search(true);
			Assert.IsType<Drug_Wl_Hz1>(Report());
			// Four groups: 甲药业 invoiced (T01) and not invoiced (T02), then 乙药业 and 停用药业.
			Assert.Equal(4,Rows().Count);
			DataRow[] drs = Report().DataSource.Tables["INV_STOR_DTL"].Select("VNDR_NM='甲药业' and INVOICE='发票入库'");
			// 25 is T01's two lines as 10×2 + 1×5, quantity times the last detail column.
			Assert.Equal(25m,Convert.ToDecimal(drs[0]["RTL_AMT"]));
		}

		[Fact]
		public void HzForOneSupplierGivesRetailAndInvoicedByNote()
		{
			Search(true);
			SelectVndr("甲药业");
			Assert.IsType<Drug_Wl_Hz2>(Report());
			Assert.Equal("甲药业",Report().ParameterFields["vndr_nm"]);
			DataView dv = new DataView(Report().DataSource.Tables["INV_STOR_DTL"],"","STOR_NO",DataViewRowState.CurrentRows);
			// Two notes of this supplier fall in the range, sorted by STOR_NO so T01 comes first.
			Assert.Equal(2,dv.Count);
			Assert.Equal(new object[] { "T01","2001/03/05",25m,25m },new object[] { dv[0]["STOR_NO"],dv[0]["STOR_DT"],Convert.ToDecimal(dv[0]["RTL_AMT"]),Convert.ToDecimal(dv[0]["INVOICE_AMT"]) });
			// T02 gives retail 2×4 = 8 and invoiced 0, since its master flag is N.
			Assert.Equal(new object[] { 8m,0m },new object[] { Convert.ToDecimal(dv[1]["RTL_AMT"]),Convert.ToDecimal(dv[1]["INVOICE_AMT"]) });
		}

		[Fact]
		public void InvoicedStateLeavesOnlyInvoicedLines()
		{
			Find<ComboBox>("cb_rkzt").SelectedIndex = 1;
			Search(false);
			// Index 1 keeps only T01's two lines; T06 is also flagged Y but falls after
			// 2001/03/20.
			Assert.Equal(2,Rows().Count);
			Assert.Equal("发票入库",Rows()[0]["INVOICE"]);
		}

		[Fact]
		public void ExitClosesWindow()
		{
			Find<Button>("btnExit").PerformClick();
			// Close on a shown modeless form disposes it, so IsDisposed shows the button closed
			// the window.
			Assert.True(form.IsDisposed);
		}

		[Fact]
		public void GetDataWithoutSupplierFails()
		{
			string sMess;
			ReportClass crp;
			// No search has run, so no supplier node is selected, and GetData must refuse with a
			// message and no report.
			Assert.Equal(-1,form.GetData(out sMess,out crp,"1"));
			Assert.NotEqual("",sMess);
			Assert.Null(crp);
		}
	}
}
