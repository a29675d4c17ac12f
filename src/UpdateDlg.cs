using System;
using System.Net;
using System.Windows.Forms;

namespace FSC
{
	/// <summary>
	/// Help > Check for Updates: compares the version in the home folder's version.txt with
	/// this copy's.
	/// </summary>
	public partial class UpdateDlg : Form
	{
		public UpdateDlg()
		{
			InitializeComponent();
		}

		void UpdateDlgLoad(object sender, EventArgs e)
		{
			string s;
			Version v;
			try
			{
				s=new WebClient().DownloadString(Program.urlbase + "version.txt");
			}
			catch (WebException ex)
			{
				lblResult.Text="Could not check for updates at " + Program.urlbase + ": " + ex.Message;
				return;
			}
			if (!Version.TryParse(s.Trim(),out v))
			{
				lblResult.Text="Could not check for updates: " + Program.urlbase + " gave no version.";
				return;
			}
			// Copy to clipboard and About show Major.Minor.Build, so the revision is left out here too.
			if (v > new Version(Program.vrs.ToString(3)))
			{
				lblResult.Text="Version " + v + " is available at " + Program.urlbase;
			}
			else
			{
				lblResult.Text="This copy of FSC (version " + Program.vrs.ToString(3) + ") is up to date.";
			}
		}
	}
}
