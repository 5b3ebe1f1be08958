using System;
using CrystalDecisions.CrystalReports.Engine;

namespace Rep_View.Drug_Wl_Dtl
{
	/// <summary>
	/// 药品往来明细帐（明细表）
	/// </summary>
	public class Drug_Wl_Dtl : ReportClass
	{
	}
}
