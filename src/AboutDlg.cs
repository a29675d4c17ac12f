using System;
using System.Windows.Forms;

namespace FSC
{
	/// <summary>
	/// Help > About: the program's name, version and home folder.
	/// </summary>
	public partial class AboutDlg : Form
	{
		public AboutDlg()
		{
			InitializeComponent();
		}

		void AboutDlgLoad(object sender, EventArgs e)
		{
			lblVersion.Text="Version " + Program.vrs.ToString(3);
			lblUrl.Text=Program.urlbase;
		}
	}
}
