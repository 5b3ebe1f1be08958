// Crystal Reports 运行库的替身：显示报表的参数值（每行一个），其下是报表数据表的只读表格。
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
	public class CrystalReportViewer : UserControl
	{
		private Label labParam = new Label();
		private DataGridView dgData = new DataGridView();
		private object reportSource;
		public int ActiveViewIndex;
		public bool DisplayGroupTree;
		public string SelectionFormula;
		public string ViewTimeSelectionFormula;

		public CrystalReportViewer()
		{
			labParam.AutoSize = true;
			labParam.Dock = DockStyle.Top;
			dgData.Dock = DockStyle.Fill;
			dgData.ReadOnly = true;
			dgData.AllowUserToAddRows = false;
			Controls.Add(dgData);
			Controls.Add(labParam);
		}

		public object ReportSource
		{
			get
			{
				return reportSource;
			}
			set
			{
				reportSource = value;
				// Only a ReportClass is accepted here, unlike Crystal Reports, which also takes a
				// report file path.
				ReportClass rpt = (ReportClass)value;
				string sText = "";
				foreach (KeyValuePair<string,object> p in rpt.ParameterFields)
				{
					sText += p.Key + "：" + p.Value + "\n";
				}
				labParam.Text = sText;
				dgData.DataSource = rpt.DataSource.Tables[0];
			}
		}
	}
}
