using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace FSC
{
	/// <summary>
	/// The program's start, and the values that MainForm and the dialogs share.
	/// </summary>
	public static class Program
	{
		// The product's home folder, filled from the registry by MainFormLoad.
		public static string urlbase;
		public static Version vrs=Assembly.GetExecutingAssembly().GetName().Version;
		// Held while the program runs; MainFormClosed closes it.
		public static Mutex hMutex;

		[STAThread]
		private static void Main(string[] args)
		{
			hMutex=new Mutex(false,"FSC");
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
