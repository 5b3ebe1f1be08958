using System;
using CrystalDecisions.CrystalReports.Engine;

namespace Rep_View.Drug_Wl_Hz1
{
	/// <summary>
	/// 药品往来明细帐（汇总表，全部供应商）
	/// </summary>
	public class Drug_Wl_Hz1 : ReportClass
	{
	}
}
