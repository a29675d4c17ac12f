using System;

namespace FSC
{
	/// <summary>
	/// The link calculation. MainForm sets the inputs, calls calc() and reads the results.
	/// </summary>
	public class clCalcData
	{
		// Speed of light in m/s.
		const double c=299792458.0;

		// Inputs: Hz, dBi, dBi, m, the distance exponent, dB and W.
		public double freq=1e9;
		public double txantgain=0;
		public double rxantgain=0;
		public double distance=1000;
		public double exponent=2;
		public double extrapathloss=0;
		public double txpower=1;

		// Results of calc(): wavelength (m), linear gains and extra path loss, Rx power (W),
		// Rx antenna effective area (m^2), power density (W/m^2), E (V/m), H (A/m), link loss (dB).
		public double wl;
		public double txgain;
		public double rxgain;
		public double epl;
		public double rxpower;
		public double rxae;
		public double s;
		public double e;
		public double h;
		public double linkloss;

		public void calc()
		{
			wl=c/freq;
			txgain=Math.Pow(10.0,txantgain/10.0);
			rxgain=Math.Pow(10.0,rxantgain/10.0);
			epl=Math.Pow(10.0,extrapathloss/10.0);
			rxpower=txpower*txgain*rxgain/epl*Math.Pow(wl/(4*Math.PI),2)/Math.Pow(distance,exponent);
			rxae=rxgain*Math.Pow(wl,2)/(4*Math.PI);
			s=rxpower/rxae;
			e=Math.Sqrt(s*120*Math.PI);
			h=Math.Sqrt(s/(120*Math.PI));
			linkloss=10.0*Math.Log10(txpower/rxpower);
		}

		/// <summary>
		/// The Rx antenna factor in dB(1/m) for a 50 ohm receiver, 20·log10(9.73/λ) − gain, with λ
		/// taken from the current freq.
		/// </summary>
		public double afe()
		{
			return 20.0*Math.Log10(9.73*freq/c)-rxantgain;
		}

		/// <summary>
		/// The magnetic antenna factor in dB(S/m): afe() less the free-space impedance 120π in dB.
		/// </summary>
		public double afh()
		{
			return afe()-20.0*Math.Log10(120*Math.PI);
		}
	}
}
