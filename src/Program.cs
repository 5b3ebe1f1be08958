/*
 * Starts the application on a single-threaded apartment thread and shows the Drug_Wl_Mxz form
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace Drug_Wl_Mxz
{
	public class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new Drug_Wl_Mxz());
		}
	}
}
