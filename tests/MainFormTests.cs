/*
 * Tests build a fresh MainForm under the en-US culture and show it. They then call its private
 * handlers by reflection to type values, switch unit boxes and click menu items. Type stands in
 * for leaving a box by invoking that box's Validating handler. Dialog arms a timer before
 * clicking, so it can read and close the modal dialog that the click waits on. Tests run one at a
 * time because they share Program's static fields and the clipboard.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using FSC;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FSC.Tests
{
	/// <summary>
	/// Each test starts the main form as Program does, and works it through its own handlers.
	/// </summary>
	public class MainFormTests : IDisposable
	{
		readonly MainForm form;

		public MainFormTests()
		{
			// The expected texts use comma thousands separators and a period decimal point, so the
			// culture is fixed.
			Thread.CurrentThread.CurrentCulture=CultureInfo.GetCultureInfo("en-US");
			// Program's own comment says MainFormClosed closes this mutex, and the exit test
			// closes the form, so each test makes a new one the way Main does.
			Program.hMutex=new Mutex(false,"FSC");
			form=new MainForm();
			// Show raises Load, which works out the starting values the tests read before typing
			// anything.
			form.Show();
		}

		public void Dispose()
		{
			form.Dispose();
		}

		T Get<T>(string name)
		{
			// GetField returns null for a misspelt name, and the test then fails with a
			// NullReferenceException rather than an assertion.
			return (T)typeof(MainForm).GetField(name,BindingFlags.NonPublic|BindingFlags.Instance).GetValue(form);
		}

		string Text(string box)
		{
			return Get<TextBox>(box).Text;
		}

		void Unit(string box,int index)
		{
			Get<ComboBox>(box).SelectedIndex=index;
		}

		// Types text into a box and validates it as leaving the box does; false when it is refused.
		bool Type(string box,string text)
		{
			Get<TextBox>(box).Text=text;
			CancelEventArgs e=new CancelEventArgs();
			// The handler is found as the box name plus "Validating"; when the handler sets
			// e.Cancel, the value was refused.
			typeof(MainForm).GetMethod(box+"Validating",BindingFlags.NonPublic|BindingFlags.Instance).Invoke(form,new object[]{Get<TextBox>(box),e});
			return !e.Cancel;
		}

		// Clicks a menu item that opens a modal dialog, and returns the dialog's texts once it shows.
		string Dialog(string item)
		{
			string texts=null;
			// A Windows Forms timer ticks on the UI thread, and the dialog's modal loop keeps
			// pumping messages, so ticks still arrive while PerformClick is blocked.
			System.Windows.Forms.Timer t=new System.Windows.Forms.Timer();
			t.Interval=100;
			t.Tick+=delegate
			{
				Form d=Application.OpenForms.Cast<Form>().FirstOrDefault(f => f!=form);
				// Until the dialog has opened, the tick does nothing and polling goes on.
				if (d==null) return;
				t.Stop();
				texts=string.Join("\n",d.Controls.Cast<Control>().Select(c => c.Text));
				d.Close();
			};
			t.Start();
			Get<ToolStripMenuItem>(item).PerformClick();
			// This stays null when no dialog ever opened.
			return texts;
		}

		[Fact]
		public void StartWorksOutTheStartingValues()
		{
			// 1 GHz gives λ=0.2998 m, and (λ/4π)²/1000² = 5.69e-10, which is 92.45 dB. So 30 dBm
			// of transmit power arrives as −62.45 dBm.
			Assert.Equal("Linkloss=92.450 dB",Text("MsgTxt"));
			Assert.Equal("1,000.000",Text("Freq"));
			Assert.Equal("30.000",Text("Txpower"));
			Assert.Equal("-62.450",Text("Rxpower"));
			Assert.Equal("74.770",Text("Rxfs"));
			Assert.Equal("7.958E-008",Text("Rxpfd"));
		}

		[Fact]
		public void EachPathValueUpdatesTheLink()
		{
			Assert.True(Type("Freq","2000"));
			// Doubling the frequency adds 20·log10(2) = 6.02 dB: 92.45 becomes 98.47.
			Assert.Equal("Linkloss=98.470 dB",Text("MsgTxt"));
			Type("Txant","10");
			Assert.Equal("Linkloss=88.470 dB",Text("MsgTxt"));
			Type("Rxant","3");
			Assert.Equal("Linkloss=85.470 dB",Text("MsgTxt"));
			Type("Distance","2");
			Assert.Equal("Linkloss=91.490 dB",Text("MsgTxt"));
			Type("DistanceExponent","3");
			// With the exponent raised from 2 to 3, the 2000 m distance adds another
			// 10·log10(2000) = 33.01 dB.
			Assert.Equal("Linkloss=124.500 dB",Text("MsgTxt"));
			Type("ExtraPathLoss","6");
			Assert.Equal("Linkloss=130.500 dB",Text("MsgTxt"));
			Type("Txpower","20");
			// 20 dBm − 130.5 dB = −110.5 dBm.
			Assert.Equal("-110.500",Text("Rxpower"));
		}

		[Fact]
		public void NearFieldDistanceTurnsPinkOnlyWithExponentTwo()
		{
			Unit("cbDistance",0);
			Type("Distance","0.01");
			Assert.Equal(Color.Pink,Get<TextBox>("Distance").BackColor);
			Type("DistanceExponent","3");
			Assert.Equal(Color.White,Get<TextBox>("Distance").BackColor);
		}

		[Fact]
		public void ReceivedValuesSolveTheTxPower()
		{
			// The Tx power is solved backwards: −50 + 92.45 = 42.45 dBm.
			Type("Rxpower","-50");
			Assert.Equal("42.450",Text("Txpower"));
			Assert.Equal("-50.000",Text("Rxpower"));
			// 60 is 14.77 dB below the 74.77 field, so 30 − 14.77 = 15.23.
			Type("Rxfs","60");
			Assert.Equal("15.230",Text("Txpower"));
			Assert.Equal("60.000",Text("Rxfs"));
			// 1e-6 / 7.958e-8 is 10.99 dB up: 30 + 10.99 = 40.99.
			Type("Rxpfd","1E-6");
			Assert.Equal("40.990",Text("Txpower"));
		}

		[Fact]
		public void UnitBoxesReExpressTheirValues()
		{
			Unit("cbFreq",0);
			Assert.Equal("1.000E+009",Text("Freq"));
			Unit("cbTxant",3);
			Assert.Equal("6.109E-001",Text("Txant"));
			Unit("cbDistance",0);
			Assert.Equal("1,000.000",Text("Distance"));
			Unit("cbTxpower",0);
			Assert.Equal("1.000",Text("Txpower"));
			Unit("cbRxpower",0);
			Assert.Equal("5.691E-010",Text("Rxpower"));
			Unit("cbRxfs",2);
			// H = √(7.958e-8 / 120π) = 1.453e-5.
			Assert.Equal("1.453E-005",Text("Rxfs"));
			Unit("cbRxpfd",3);
			// 10·log10(7.958e-8 × 1000) = −40.99.
			Assert.Equal("-40.990",Text("Rxpfd"));
			Unit("cbRxant",3);
			// afh: 30.23 − 20·log10(120π) = 30.23 − 51.53 = −21.30.
			Assert.Equal("-21.300",Text("Rxant"));
		}

		[Fact]
		public void AntennaFactorStaysWhenTheFrequencyChanges()
		{
			Unit("cbRxant",2);
			Assert.Equal("30.230",Text("Rxant"));
			Type("Freq","2000");
			Assert.Equal("30.230",Text("Rxant"));
			Unit("cbRxant",0);
			// The factor is held, so the gain becomes 20·log10(9.73 × 2e9 / c) − 30.23 = 6.016
			// dBi.
			Assert.Equal("6.016",Text("Rxant"));
		}

		[Fact]
		public void BadInputIsRefusedWithTheReason()
		{
			Assert.False(Type("Freq","abc"));
			Assert.Equal("Bad floating point number format.",Text("MsgTxt"));
			Assert.False(Type("Distance","0"));
			Assert.Equal("Value must be greater than zero.",Text("MsgTxt"));
			Assert.False(Type("DistanceExponent","11"));
			Assert.Equal("Value must be >=0 and <=10.",Text("MsgTxt"));
			Assert.False(Type("DistanceExponent","x"));
			Assert.Equal("Bad floating point number format.",Text("MsgTxt"));
			Type("Freq","1000");
			// Once a value is accepted, the link loss replaces the error message.
			Assert.Equal("Linkloss=92.450 dB",Text("MsgTxt"));
		}

		[Fact]
		public void LogarithmicUnitsTakeAnySignAndLinearOnesMustBePositive()
		{
			Assert.True(Type("Txant","-3"));
			Assert.True(Type("Txpower","-10"));
			Assert.True(Type("Rxfs","-20"));
			Unit("cbTxant",2);
			Assert.False(Type("Txant","-3"));
			Unit("cbRxant",4);
			Assert.False(Type("Rxant","0"));
			Unit("cbTxpower",1);
			Assert.False(Type("Txpower","-10"));
			Unit("cbRxpower",0);
			Assert.False(Type("Rxpower","0"));
			Unit("cbRxpfd",1);
			Assert.False(Type("Rxpfd","-1"));
		}

		[Fact]
		public void CopyPutsTheTableOnTheClipboard()
		{
			Get<ToolStripMenuItem>("mnuCopy2Clip").PerformClick();
			Assert.Equal("FSC\tVersion\t1.0.0\nFrequency\t1,000.000\tMHz\nTx antenna\t0.000\tdBi\n"
				+ "Rx antenna\t0.000\tdBi\nDistance\t1.000\tkm\nDistance exponent\t2\t\nTx power\t30.000\tdBm\n"
				+ "Rx power\t-62.450\tdBm\nRx field strength\t74.770\tdBµV/m\nRx power density\t7.958E-008\tW/m^2\n"
				+ "Status\tLinkloss=92.450 dB\t\n",Clipboard.GetText());
		}

		[Fact]
		public void ExitClosesTheProgram()
		{
			Get<ToolStripMenuItem>("mnuFileExit").PerformClick();
			Assert.True(form.IsDisposed);
			Assert.True(Program.hMutex.SafeWaitHandle.IsClosed);
		}

		[Fact]
		public void AboutShowsTheVersion()
		{
			Assert.Contains("Version 1.0.0",Dialog("mnuHelpAbout"));
		}

		[Fact]
		public void HelpFileStandsWhereHelpLooks()
		{
			// mnuHelpHelpClick opens FSC.chm in Application.StartupPath, the folder of FSC.exe.
			string chm=Path.Combine(Path.GetDirectoryName(new Uri(typeof(MainForm).Assembly.CodeBase).LocalPath),"FSC.chm");
			// The help file is read as raw bytes, and the test only checks that the page path
			// appears somewhere in them.
			Assert.Contains("/FSC.html",Encoding.ASCII.GetString(File.ReadAllBytes(chm)));
		}

		[Fact]
		public void UpdateCheckComparesTheServedVersion()
		{
			HttpListener l=new HttpListener();
			// A random port makes a clash with a port already in use less likely.
			int port=new Random().Next(20000,40000);
			Program.urlbase="http://127.0.0.1:" + port + "/fsc/";
			l.Prefixes.Add(Program.urlbase);
			l.Start();
			string served=null;
			Thread server=new Thread(() =>
			{
				try
				{
					while (true)
					{
						HttpListenerContext c=l.GetContext();
						// Any other path gets an empty body.
						byte[] b=Encoding.ASCII.GetBytes(c.Request.Url.AbsolutePath=="/fsc/version.txt"?served:"");
						c.Response.OutputStream.Write(b,0,b.Length);
						c.Response.Close();
					}
				}
				catch (Exception) { }
			});
			server.IsBackground=true;
			server.Start();
			// The trailing newline tests that the dialog trims the text before parsing.
			served="1.0.0\n";
			Assert.Contains("up to date",Dialog("mnuHelpUpdate"));
			served="1.2.0";
			Assert.Contains("Version 1.2.0 is available at " + Program.urlbase,Dialog("mnuHelpUpdate"));
			served="<html>moved</html>";
			Assert.Contains("gave no version",Dialog("mnuHelpUpdate"));
			// Closing the listener makes the download fail. It also ends the server thread,
			// because GetContext throws into the empty catch.
			l.Close();
			Assert.Contains("Could not check for updates",Dialog("mnuHelpUpdate"));
		}
	}
}
