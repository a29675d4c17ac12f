/*
 * Main window logic for a link-budget calculator. CalcData is the shared model: each input's
 * Validating handler parses its text box, converts the value from the unit picked in the matching
 * combo box into the model's unit, stores it in CalcData, and calls FormCalc. FormCalc runs
 * CalcData.calc() and writes the received power, field strength, power density and link loss back
 * in each output's chosen unit. The three received-value boxes can also be typed into; their
 * handlers solve backwards for the transmit power. Pressing Enter in a box runs the same
 * validation that leaving the box does.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using System.Media;

namespace FSC
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Single model instance read and written by every handler; any input change must end with
		/// FormCalc so the outputs stay in step with it.
		/// </summary>
		public clCalcData CalcData = new clCalcData();
		public MainForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}

		/// <summary>
		/// Returns true when the text is NOT a valid number, so callers cancel on true. It clears
		/// the status line first, so an earlier error message disappears once a value is accepted.
		/// </summary>
		private bool vald (string s, Object sender)
		{
			MsgTxt.Text = "";
			try
			{
				double.Parse(s);
			}
			catch (FormatException)
			{
				MsgTxt.Text = "Bad floating point number format.";
				SystemSounds.Exclamation.Play();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Same inverted result as vald, but it also rejects zero and negatives. It is used where
		/// the value is linear or is later fed to a logarithm.
		/// </summary>
		private bool valpd (string s, Object sender)
		{
			MsgTxt.Text = "";
			double x;
			try
			{
				x=double.Parse(s);
			}
			catch (FormatException)
			{
				MsgTxt.Text = "Bad floating point number format.";
				SystemSounds.Exclamation.Play();
				return true;
			}
			if (x<=0)
			{
				MsgTxt.Text = "Value must be greater than zero.";
				SystemSounds.Exclamation.Play();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Rounds to significance+1 significant digits through the "E" format, then reparses.
		/// Magnitudes from 1 to 10^significance (and zero) are shown in fixed notation with that
		/// many decimals; the rest stay in exponent form. With significance 3, 12.3456 becomes
		/// "1.235E+001", then 12.35, then "12.350"; 0.001 stays "1.000E-003".
		/// </summary>
		private string DS2S(double d, int significance)
		{
			string s=d.ToString("E" + significance.ToString("00"));
			if (Math.Abs(d) >= 1 && Math.Abs(d) <= Math.Pow(10,significance) || d==0)
			{
				double x=double.Parse(s);
				s=x.ToString("N"  + significance.ToString("00"));
			}
			else
			{
				s=double.Parse(s).ToString("E" + significance.ToString("00"));
			}
			return s;
		}
		/// <summary>
		/// Recomputes the model, then refreshes every output box in the unit currently selected. A
		/// combo box with no selection (-1) matches no case and leaves its box untouched.
		/// </summary>
		private void FormCalc()
		{
			CalcData.calc();
			// With the free-space exponent, a distance below wavelength/(2π) lies within the
			// reactive near field, so the distance box is tinted pink as a warning.
			if (CalcData.distance < CalcData.wl/(2*Math.PI) && CalcData.exponent==2)
			{
				Distance.BackColor=Color.Pink;
			}
			else
			{
				Distance.BackColor=Color.White;
			}
			switch (cbRxpower.SelectedIndex)
			{
				case 0:
					Rxpower.Text=DS2S(CalcData.rxpower,3);
					break;
				case 1:
					Rxpower.Text=DS2S(CalcData.rxpower*1e3,3);
					break;
				case 2:
				    Rxpower.Text=DS2S(10.0*Math.Log10(CalcData.rxpower),3);
				    break;
				case 3:
				    Rxpower.Text=DS2S(10.0*Math.Log10(CalcData.rxpower*1000.0),3);
				    break;
			}

			switch (cbRxfs.SelectedIndex)
			{
				case 0:
					Rxfs.Text=DS2S(CalcData.e,3);
					break;
				case 1:
					Rxfs.Text=DS2S(CalcData.e*1e6,3);
					break;
				case 2:
					Rxfs.Text=DS2S(CalcData.h,3);
					break;
				case 3:
					Rxfs.Text=DS2S(CalcData.h*1e6,3);
					break;
				case 4:
					Rxfs.Text=DS2S(20.0*Math.Log10(CalcData.e),3);
					break;
				case 5:
					Rxfs.Text=DS2S(20.0*Math.Log10(CalcData.e*1e6),3);
					break;
				case 6:
				    Rxfs.Text=DS2S(20.0*Math.Log10(CalcData.h),3);
				    break;
				case 7:
				    Rxfs.Text=DS2S(20.0*Math.Log10(CalcData.h*1000.0*1000.0),3);
				    break;
			}

			switch (cbRxpfd.SelectedIndex)
			{
				case 0:
					Rxpfd.Text=DS2S(CalcData.s,3);
					break;
				case 1:
					Rxpfd.Text=DS2S(CalcData.s*1e6,3);
					break;
				case 2:
					Rxpfd.Text=DS2S(10.0*Math.Log10(CalcData.s),3);
					break;
				case 3:
					Rxpfd.Text=DS2S(10.0*Math.Log10(CalcData.s)+30.0,3);
					break;
			}
			MsgTxt.Text="Linkloss=" + DS2S(CalcData.linkloss,3) + " dB";
		}

		/// <summary>
		/// Writes CalcData.txpower (watts) into the Tx power box in the chosen unit, e.g. 1 W in
		/// dBm gives 10·log10(1)+30 = "30.000".
		/// </summary>
		private void writeTxpower()
		{
			switch (cbTxpower.SelectedIndex)
			{
				case 0:
					Txpower.Text=DS2S(CalcData.txpower,3);
					break;
				case 1:
					Txpower.Text=DS2S(CalcData.txpower*1e3,3);
					break;
				case 2:
					Txpower.Text=DS2S(10.0*Math.Log10(CalcData.txpower),3);
					break;
				case 3:
					Txpower.Text=DS2S(10.0*Math.Log10(CalcData.txpower)+30.0,3);
					break;
			}
		}

		/// <summary>
		/// Writing the key's default value creates the key if it is absent, so the GetValue that
		/// follows returns the supplied default rather than null.
		/// </summary>
		void MainFormLoad(object sender, EventArgs e)
		{
			Registry.SetValue(@"HKEY_CURRENT_USER\Software\SampleAuthor\FSC","",0);
			Program.urlbase=(String)Registry.GetValue(@"HKEY_CURRENT_USER\Software\SampleAuthor\FSC","urlbase","http://fsc-home.example/software/fsc/");
			// A stored value equal to this one specific address is swapped for the default home
			// address.
			if (Program.urlbase=="http://www.old-fsc-home.example/software/fsc/")
			{
				Program.urlbase="http://fsc-home.example/software/fsc/";
			}
			// Setting each SelectedIndex fires its change handler, which rewrites the paired text
			// box from CalcData. The defaults are MHz, dBi, dBi, km, dBm, dBm, dBµV/m and W/m^2.
			cbFreq.SelectedIndex=2;
			cbTxant.SelectedIndex=0;
			cbRxant.SelectedIndex=0;
			cbDistance.SelectedIndex=1;
			cbTxpower.SelectedIndex=3;
			cbRxpower.SelectedIndex=3;
			cbRxfs.SelectedIndex=5;
			cbRxpfd.SelectedIndex=0;
			FormCalc();
		}
		
		void FreqEnter(object sender, EventArgs e)
		{
			Freq.SelectAll(); 
		}
		
		/// <summary>
		/// On Enter (char 13) the Validating handler runs directly, and its Cancel result is
		/// ignored. Marking the key handled stops the character from reaching the box, and
		/// selecting all lets the next value overwrite the old one.
		/// </summary>
		void FreqKeyPress(object sender, KeyPressEventArgs e)
		{
			CancelEventArgs CEA= new CancelEventArgs();
			if (e.KeyChar==13)
			{
				FreqValidating(sender,CEA);
				Freq.SelectAll();
				e.Handled=true;
			}
		}
		
		void FreqValidating(object sender, CancelEventArgs e)
		{
			e.Cancel=false;
			if (valpd(Freq.Text,sender))
			{
				e.Cancel=true;
				return;
			}
			Freq.Text=DS2S(double.Parse(Freq.Text),3);
			// The unit index scales by powers of 1000: in MHz (index 2), "1" becomes 1e6 Hz.
			CalcData.freq=double.Parse(Freq.Text)*Math.Pow(10,3*cbFreq.SelectedIndex);
			double a=double.Parse(Rxant.Text);
			// For the two field-factor Rx antenna units, the entered factor is held fixed and the
			// gain is re-derived at the new frequency. The gain is zeroed before afe()/afh() is
			// called, so that call sees zero gain.
			switch (cbRxant.SelectedIndex)
			{
				case 2:
					CalcData.rxantgain=0;
					CalcData.rxantgain=CalcData.afe()-a;
					break;
				case 3:
					CalcData.rxantgain=0;
					CalcData.rxantgain=CalcData.afh()-a;
					break;
			}
			FormCalc();
		}

		void CbFreqSelectedIndexChanged(object sender, EventArgs e)
		{
			// Re-expresses the stored frequency in the newly chosen unit, e.g. 1e6 Hz at GHz
			// (index 3) gives 0.001, shown as "1.000E-003".
			Freq.Text=DS2S(CalcData.freq/Math.Pow(10,3*cbFreq.SelectedIndex),3);
		}
		
		void TxantEnter(object sender, EventArgs e)
		{
			Txant.SelectAll(); 
		}
		
		void TxantKeyPress(object sender, KeyPressEventArgs e)
		{
			CancelEventArgs CEA= new CancelEventArgs();
			if (e.KeyChar==13)
			{
				TxantValidating(sender,CEA);
				Txant.SelectAll();
				e.Handled=true;
			}
		}
		
		void TxantValidating(object sender, CancelEventArgs e)
		{
			double a=0;
			e.Cancel=false;
			// The dB units (indices 0–1) accept any number; the linear units must be positive
			// because they go through Log10.
			if ((cbTxant.SelectedIndex<2)?vald(Txant.Text,sender):valpd(Txant.Text,sender))
			{
				e.Cancel=true;
				return;
			}
			a=double.Parse(Txant.Text);
			Txant.Text=DS2S(a,3);
			switch (cbTxant.SelectedIndex)
			{
				case 0:
					CalcData.txantgain=a;
					break;
				case 1:
					// A dBd value is converted to dBi by adding 2.14 dB, the dipole gain over
					// isotropic; the linear "d" case adds 2.14 after conversion to dB.
					CalcData.txantgain=a+2.14;
					break;
				case 2:
					CalcData.txantgain=10.0*Math.Log10(a);
					break;
				case 3:
					CalcData.txantgain=10.0*Math.Log10(a)+2.14;
					break;
			}
			FormCalc();
		}

		/// <summary>
		/// Rewrites the Tx antenna box from the stored dBi gain without changing the model, e.g.
		/// 2.14 dBi shows as 0 dBd.
		/// </summary>
		void CbTxantSelectedIndexChanged(object sender, EventArgs e)
		{
			switch (cbTxant.SelectedIndex)
			{
				case 0:
					Txant.Text=DS2S(CalcData.txantgain,3);
					break;
				case 1:
					Txant.Text=DS2S(CalcData.txantgain-2.14,3);
					break;
				case 2:
					Txant.Text=DS2S(Math.Pow(10.0,CalcData.txantgain/10.0),3);
					break;
				case 3:
					Txant.Text=DS2S(Math.Pow(10.0,(CalcData.txantgain-2.14)/10.0),3);
					break;
			}
		}
		
		void RxantEnter(object sender, EventArgs e)
		{
			Rxant.SelectAll(); 
		}
		
		void RxantKeyPress(object sender, KeyPressEventArgs e)
		{
			CancelEventArgs CEA= new CancelEventArgs();
			if (e.KeyChar==13)
			{
				RxantValidating(sender,CEA);
				Rxant.SelectAll();
				e.Handled=true;
			}
		}
		
		void RxantValidating(object sender, CancelEventArgs e)
		{
			double a=0;
			e.Cancel=false;
			// Indices 0–3 are dB quantities and may be negative; the linear gains (4–5) must be
			// positive.
			if ((cbRxant.SelectedIndex<4)?vald(Rxant.Text,sender):valpd(Rxant.Text,sender))
			{
				e.Cancel=true;
				return;
			}
			a=double.Parse(Rxant.Text);
			Rxant.Text=DS2S(a,3);
			switch (cbRxant.SelectedIndex)
			{
				case 0:
					CalcData.rxantgain=a;
					break;
				case 1:
					CalcData.rxantgain=a+2.14;
					break;
				// The entered value is treated as an antenna factor. The gain is zeroed first so
				// afe() is evaluated with zero gain, and the factor is subtracted from that
				// result.
				case 2:
					CalcData.rxantgain=0;
					CalcData.rxantgain=CalcData.afe()-a;
					break;
				case 3:
					CalcData.rxantgain=0;
					CalcData.rxantgain=CalcData.afh()-a;
					break;
				case 4:
					CalcData.rxantgain=10.0*Math.Log10(a);
					break;
				case 5:
					CalcData.rxantgain=10.0*Math.Log10(a)+2.14;
					break;
			}
			FormCalc();
		}

		void CbRxantSelectedIndexChanged(object sender, EventArgs e)
		{
			switch (cbRxant.SelectedIndex)
			{
				case 0:
					Rxant.Text=DS2S(CalcData.rxantgain,3);
					break;
				case 1:
					Rxant.Text=DS2S(CalcData.rxantgain-2.14,3);
					break;
				case 2:
					// For the field-factor units the box shows afe()/afh() as computed from the
					// current model, not a value derived from rxantgain.
					Rxant.Text=DS2S(CalcData.afe(),3);
					break;
				case 3:
					Rxant.Text=DS2S(CalcData.afh(),3);
					break;
				case 4:
					Rxant.Text=DS2S(Math.Pow(10.0,CalcData.rxantgain/10.0),3);
					break;
				case 5:
					Rxant.Text=DS2S(Math.Pow(10.0,(CalcData.rxantgain-2.14)/10.0),3);
					break;
			}
		}

		void DistanceEnter(object sender, EventArgs e)
		{
			Distance.SelectAll(); 
		}
		
		void DistanceKeyPress(object sender, KeyPressEventArgs e)
		{
			CancelEventArgs CEA= new CancelEventArgs();
			if (e.KeyChar==13)
			{
				DistanceValidating(sender,CEA);
				Distance.SelectAll();
				e.Handled=true;
			}
		}
		
		void DistanceValidating(object sender, CancelEventArgs e)
		{
			e.Cancel=false;
			if (valpd(Distance.Text,sender))
			{
				e.Cancel=true;
				return;
			}
			Distance.Text=DS2S(double.Parse(Distance.Text),3);
			// Distance is stored in metres: "1000" in km (index 1) becomes 1e6 m.
			CalcData.distance=double.Parse(Distance.Text)*Math.Pow(10,3*cbDistance.SelectedIndex);
			FormCalc();
		}

		void ExtraPathLossEnter(object sender, EventArgs e)
		{
			ExtraPathLoss.SelectAll(); 
		}
		
		void ExtraPathLossKeyPress(object sender, KeyPressEventArgs e)
		{
			CancelEventArgs CEA= new CancelEventArgs();
			if (e.KeyChar==13)
			{
				ExtraPathLossValidating(sender,CEA);
				ExtraPathLoss.SelectAll();
				e.Handled=true;
			}
		}
		
		void ExtraPathLossValidating(object sender, CancelEventArgs e)
		{
			e.Cancel=false;
			if (vald(ExtraPathLoss.Text,sender))
			{
				e.Cancel=true;
				return;
			}
			// Extra path loss is a plain dB value, so any sign is accepted.
			ExtraPathLoss.Text=DS2S(double.Parse(ExtraPathLoss.Text),3);
			CalcData.extrapathloss=double.Parse(ExtraPathLoss.Text);
			FormCalc();
		}
		void CbDistanceSelectedIndexChanged(object sender, EventArgs e)
		{
			// Re-expresses the stored metres in the new unit without changing the model.
			Distance.Text=DS2S(CalcData.distance/Math.Pow(10,3*cbDistance.SelectedIndex),3);
		}
		
		void DistanceExponentEnter(object sender, EventArgs e)
		{
			DistanceExponent.SelectAll(); 
		}
		
		void DistanceExponentKeyPress(object sender, KeyPressEventArgs e)
		{
			CancelEventArgs CEA= new CancelEventArgs();
			if (e.KeyChar==13)
			{
				DistanceExponentValidating(sender,CEA);
				DistanceExponent.SelectAll();
				e.Handled=true;
			}
		}
		
		void DistanceExponentValidating(object sender, CancelEventArgs e)
		{
			MsgTxt.Text="";
			double a=0;
			try
			{
				a=double.Parse(DistanceExponent.Text);
			}
			catch (FormatException)
			{
				MsgTxt.Text="Bad floating point number format.";
				SystemSounds.Exclamation.Play();
				e.Cancel=true;
				return;
			}
			// The exponent is limited to the range 0 to 10, and unlike the other inputs its text
			// is not reformatted.
			if (a<0 || a>10)
			{
				MsgTxt.Text="Value must be >=0 and <=10.";
				SystemSounds.Exclamation.Play();
				e.Cancel=true;
				return;
			}
			e.Cancel=false;
			CalcData.exponent=a;
			FormCalc();
		}
		
		void TxpowerEnter(object sender, EventArgs e)
		{
			Txpower.SelectAll(); 
		}
		
		void TxpowerKeyPress(object sender, KeyPressEventArgs e)
		{
			CancelEventArgs CEA= new CancelEventArgs();
			if (e.KeyChar==13)
			{
				TxpowerValidating(sender,CEA);
				Txpower.SelectAll();
				e.Handled=true;
			}
		}
		
		/// <summary>
		/// Converts the typed power to watts by unit: mW ÷1000, dBW 10^(x/10), dBm 10^(x/10)/1000
		/// (30 dBm gives 1 W). Linear units must be positive. The box is then rewritten in
		/// canonical form by writeTxpower.
		/// </summary>
		void TxpowerValidating(object sender, CancelEventArgs e)
		{
			double a=0;
			e.Cancel=false;
			switch (cbTxpower.SelectedIndex)
			{
				case 0:
					if (valpd(Txpower.Text,sender))
					{
						e.Cancel=true;
						return;
					}
					a=double.Parse(Txpower.Text);
					break;
				case 1:
					if (valpd(Txpower.Text,sender))
					{
						e.Cancel=true;return;
					}
					a=double.Parse(Txpower.Text)/1000.0;
					break;
				case 2:
					if (vald(Txpower.Text,sender))
					{
						e.Cancel=true;return;
					}
					a=Math.Pow(10.0,double.Parse(Txpower.Text)/10.0);
					break;
				case 3:
					if (vald(Txpower.Text,sender))
					{
						e.Cancel=true;return;
					}
					a=Math.Pow(10.0,double.Parse(Txpower.Text)/10.0)/1000.0;
					break;
			}
			CalcData.txpower=a;
			writeTxpower();
			FormCalc();
		}

		/// <summary>
		/// Changing only the display unit rewrites the Tx power box from the stored watts; the
		/// model value stays the same.
		/// </summary>
		void CbTxpowerSelectedIndexChanged(object sender, EventArgs e)
		{
			writeTxpower();
			FormCalc();
		}
		void RxpowerEnter(object sender, EventArgs e)
		{
			Rxpower.SelectAll(); 
		}
		
		void RxpowerKeyPress(object sender, KeyPressEventArgs e)
		{
			CancelEventArgs CEA= new CancelEventArgs();
			if (e.KeyChar==13)
			{
				RxpowerValidating(sender,CEA);
				Rxpower.SelectAll();
				e.Handled=true;
			}
		}
		
		/// <summary>
		/// The received power is converted to watts, and the path equation is then solved for
		/// transmit power. FormCalc afterwards recomputes and redisplays the receive value from
		/// that new txpower.
		/// </summary>
		void RxpowerValidating(object sender, CancelEventArgs e)
		{
			double a=0;
			e.Cancel=false;
			switch (cbRxpower.SelectedIndex)
			{
				case 0:
					if (valpd(Rxpower.Text,sender))
					{
						e.Cancel=true;return;
					}
					a=double.Parse(Rxpower.Text);
					break;
				case 1:
					if (valpd(Rxpower.Text,sender))
					{
						e.Cancel=true;return;
					}
					a=double.Parse(Rxpower.Text)/1000.0;
					break;
				case 2:
					if (vald(Rxpower.Text,sender))
					{
						e.Cancel=true;return;
					}
					a=Math.Pow(10.0,double.Parse(Rxpower.Text)/10.0);
					break;
				case 3:
					if (vald(Rxpower.Text,sender))
					{
						e.Cancel=true;return;
					}
					a=Math.Pow(10.0,double.Parse(Rxpower.Text)/10.0)/1000.0;
					break;
			}
			// Inverts received = txpower·txgain·rxgain/epl·(wl/4π)²/distance^exponent, so all
			// other model terms must already be current.
			CalcData.txpower=a/(
				CalcData.txgain*
				CalcData.rxgain/
				CalcData.epl*
				Math.Pow((CalcData.wl/(4*Math.PI)),2)/
				Math.Pow(CalcData.distance,CalcData.exponent)
			);
			writeTxpower();
			FormCalc();
		}
		
		void CbRxpowerSelectedIndexChanged(object sender, EventArgs e)
		{
			switch (cbRxpower.SelectedIndex)
			{
				case 0:
					Rxpower.Text=DS2S(CalcData.rxpower,3);
					break;
				case 1:
					Rxpower.Text=DS2S(CalcData.rxpower*1e3,3);
					break;
				case 2:
					Rxpower.Text=DS2S(10.0*Math.Log10(CalcData.rxpower),3);
					break;
				case 3:
					Rxpower.Text=DS2S(10.0*Math.Log10(CalcData.rxpower)+30.0,3);
					break;
			}
		}

		void RxfsEnter(object sender, EventArgs e)
		{
			Rxfs.SelectAll(); 
		}
		
		void RxfsKeyPress(object sender, KeyPressEventArgs e)
		{
			CancelEventArgs CEA= new CancelEventArgs();
			if (e.KeyChar==13)
			{
				RxfsValidating(sender,CEA);
				Rxfs.SelectAll();
				e.Handled=true;
			}
		}

		/// <summary>
		/// Converts the field strength to received power through the effective aperture rxae. For E
		/// it uses P = E²/(120π)·Ae, and for H it uses P = H²·120π·Ae (120π Ω being free-space
		/// impedance). The µ units divide by 1e6 first, and the dB units use 10^(x/20).
		/// </summary>
		void RxfsValidating(object sender, CancelEventArgs e)
		{
			double a=0;
			e.Cancel=false;
			switch (cbRxfs.SelectedIndex)
			{
				case 0:
					if (valpd(Rxfs.Text,sender))
					{
						e.Cancel=true;return;
					}
					a=double.Parse(Rxfs.Text);
					a=Math.Pow(a,2)/(120*Math.PI)*CalcData.rxae;
					break;
				case 1:
					if (valpd(Rxfs.Text,sender))
					{
						e.Cancel=true;
						return;
					}
					a=double.Parse(Rxfs.Text)/1000000.0;
					a=Math.Pow(a,2)/(120*Math.PI)*CalcData.rxae;
					break;
				case 2:
					if (valpd(Rxfs.Text,sender))
					{
						e.Cancel=true;
						return;
					}
					a=double.Parse(Rxfs.Text);
					a=Math.Pow(a,2)*120*Math.PI*CalcData.rxae;
					break;
				case 3:
					if (valpd(Rxfs.Text,sender))
					{
						e.Cancel=true;
						return;
					}
					a=double.Parse(Rxfs.Text)/1000000.0;
					a=Math.Pow(a,2)*120*Math.PI*CalcData.rxae;
					break;
				case 4:
					if (vald(Rxfs.Text,sender))
					{
						e.Cancel=true;
						return;
					}
					a=Math.Pow(10.0,double.Parse(Rxfs.Text)/20);
					a=Math.Pow(a,2)/(120*Math.PI)*CalcData.rxae;
					break;
				case 5:
					if (vald(Rxfs.Text,sender))
					{
						e.Cancel=true;
						return;
					}
					a=Math.Pow(10.0,double.Parse(Rxfs.Text)/20)/1000000.0;
					a=Math.Pow(a,2)/(120*Math.PI)*CalcData.rxae;
					break;
				case 6:
					if (vald(Rxfs.Text,sender))
					{
						e.Cancel=true;
						return;
					}
					a=Math.Pow(10.0,double.Parse(Rxfs.Text)/20);
					a=Math.Pow(a,2)*120*Math.PI*CalcData.rxae;
					break;
				case 7:
					if (vald(Rxfs.Text,sender))
					{
						e.Cancel=true;
						return;
					}
					a=Math.Pow(10.0,double.Parse(Rxfs.Text)/20)/1000000.0;
					a=Math.Pow(a,2)*120*Math.PI*CalcData.rxae;
					break;
			}
			// Same inversion as for Rx power: the received power derived from the field is turned
			// back into transmit power.
			CalcData.txpower=a/(
				CalcData.txgain*
				CalcData.rxgain/
				CalcData.epl*
				Math.Pow((CalcData.wl/(4*Math.PI)),2)/
				Math.Pow(CalcData.distance,CalcData.exponent)
			);
			writeTxpower();
			FormCalc();
		}
		
		void CbRxfsSelectedIndexChanged(object sender, EventArgs e)
		{
			FormCalc();
		}
		
		void RxpfdEnter(object sender, EventArgs e)
		{
			Rxpfd.SelectAll(); 
		}
		
		void RxpfdKeyPress(object sender, KeyPressEventArgs e)
		{
			CancelEventArgs CEA= new CancelEventArgs();
			if (e.KeyChar==13)
			{
				RxpfdValidating(sender,CEA);
				Rxpfd.SelectAll();
				e.Handled=true;
			}
		}
		
		/// <summary>
		/// The power density is multiplied by the effective aperture rxae to get received power.
		/// dBW/m^2 uses 10^(x/10) and dBm/m^2 divides that by 1000.
		/// </summary>
		void RxpfdValidating(object sender, CancelEventArgs e)
		{
			double a=0;
			e.Cancel=false;
			switch (cbRxpfd.SelectedIndex)
			{
				case 0:
					if (valpd(Rxpfd.Text,sender))
					{
						e.Cancel=true;
						return;
					}
					a=double.Parse(Rxpfd.Text);
					a=a*CalcData.rxae;
					break;
				case 1:
					if (valpd(Rxpfd.Text,sender))
					{
						e.Cancel=true;
						return;
					}
					a=double.Parse(Rxpfd.Text)/1000000.0;
					a=a*CalcData.rxae;
					break;
				case 2:
					if (vald(Rxpfd.Text,sender))
					{
						e.Cancel=true;
						return;
					}
					a=Math.Pow(10.0,double.Parse(Rxpfd.Text)/10);
					a=a*CalcData.rxae;
					break;
				case 3:
					if (vald(Rxpfd.Text,sender))
					{
						e.Cancel=true;
						return;
					}
					a=Math.Pow(10.0,double.Parse(Rxpfd.Text)/10)/1000.0;
					a=a*CalcData.rxae;
					break;
			}
			CalcData.txpower=a/(
				CalcData.txgain*
				CalcData.rxgain/
				CalcData.epl*
				Math.Pow((CalcData.wl/(4*Math.PI)),2)/
				Math.Pow(CalcData.distance,CalcData.exponent)
			);
			writeTxpower();
			FormCalc();
		}
		
		void CbRxpfdSelectedIndexChanged(object sender, EventArgs e)
		{
			FormCalc();
		}
		
		void mnuHelpUpdateClick(object sender, EventArgs e)
		{
			UpdateDlg d1= new UpdateDlg();
			d1.ShowDialog();
		}
		void mnuHelpHelpClick(object sender, EventArgs e)
		{
			// Opens the compiled help file expected beside the executable.
			Help.ShowHelp(this,System.Windows.Forms.Application.StartupPath + "\\FSC.chm");
		}
		void mnuHelpHomeClick(object sender, EventArgs e)
		{
			// Opens the home URL read from the registry in Load with the system's default handler.
			System.Diagnostics.Process.Start(Program.urlbase);
		}
		void mnuHelpAboutClick(object sender, EventArgs e)
		{
			AboutDlg d = new AboutDlg();
			d.ShowDialog();
		}
		
		/// <summary>
		/// Builds tab-separated "label, value, unit" lines from the boxes as currently displayed,
		/// including the status line. Passing true keeps the text on the clipboard after the
		/// program exits.
		/// </summary>
		void MnuCopy2ClipClick(object sender, EventArgs e)
		{
			string s;
			s="FSC\tVersion\t" + Program.vrs.Major + "." + Program.vrs.Minor + "." + Program.vrs.Build + "\n";
			s=s + "Frequency\t" + Freq.Text + "\t" + cbFreq.SelectedItem + "\n";
			s=s + "Tx antenna\t" + Txant.Text + "\t" + cbTxant.SelectedItem + "\n";
			s=s + "Rx antenna\t" + Rxant.Text + "\t" + cbRxant.SelectedItem + "\n";
			s=s + "Distance\t" + Distance.Text + "\t" + cbDistance.SelectedItem + "\n";
			s=s + "Distance exponent\t" + DistanceExponent.Text + "\t\n";
			s=s + "Tx power\t" + Txpower.Text + "\t" + cbTxpower.SelectedItem + "\n";
			s=s + "Rx power\t" + Rxpower.Text + "\t" + cbRxpower.SelectedItem + "\n";
			s=s + "Rx field strength\t" + Rxfs.Text + "\t" + cbRxfs.SelectedItem + "\n";
			s=s + "Rx power density\t" + Rxpfd.Text + "\t" + cbRxpfd.SelectedItem + "\n";
			s=s + "Status\t" + MsgTxt.Text + "\t\n";
			Clipboard.Clear();
			Clipboard.SetDataObject(s,true);
		}
		void MnuFileExitClick(object sender, EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Closes the mutex handle kept in Program once the window has gone.
		/// </summary>
		void MainFormClosed(object sender, FormClosedEventArgs e)
		{
			Program.hMutex.Close();
		}
	}
}
