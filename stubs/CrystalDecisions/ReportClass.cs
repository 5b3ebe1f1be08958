// Crystal Reports 运行库的替身：报表只保存数据集与参数值，交给 CrystalReportViewer 显示。
using System;
using System.Data;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
	public class ReportClass
	{
		public DataSet DataSource;
		public ParameterFields ParameterFields = new ParameterFields();

		public void SetDataSource(DataSet dataSet)
		{
			DataSource = dataSet;
		}

		public void SetParameterValue(string name,object val)
		{
			// Any name is accepted here; Crystal Reports rejects a parameter name the report does
			// not define.
			ParameterFields[name] = val;
		}
	}
}
