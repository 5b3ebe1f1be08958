using System;
using CrystalDecisions.CrystalReports.Engine;

namespace Rep_View.Drug_Wl_Hz2
{
	/// <summary>
	/// 药品往来明细帐（汇总表，单个供应商）
	/// </summary>
	public class Drug_Wl_Hz2 : ReportClass
	{
	}
}
