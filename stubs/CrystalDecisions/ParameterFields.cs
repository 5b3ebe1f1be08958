// Crystal Reports 运行库的替身：报表参数值，按参数名保存。
using System;
using System.Collections.Generic;

namespace CrystalDecisions.Shared
{
	/// <summary>
	/// Crystal Reports keeps ParameterField objects here; this stub maps names straight to values.
	/// </summary>
	public class ParameterFields : Dictionary<string,object>
	{
	}
}
