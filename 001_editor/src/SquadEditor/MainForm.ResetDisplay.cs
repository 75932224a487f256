/*
 * Returns the form's summary display to a blank state. It sets 26 value labels to "0" and, if the
 * "coloredInfo" app setting is enabled, calls ApplyColoredInfo while they read "0". It then sets
 * those 26 labels and ten dash labels to "-" and sets the total to "0". Optionally it empties the
 * three input boxes, and finally turns matching labels in RadarBox silver.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace SquadEditor
{
    partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// NoInlining stops the JIT from folding this method into its callers, so it always runs as
		/// its own call frame.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ResetDisplay(bool clearInputs)
		{
            ((System.Windows.Forms.Control)ValueLabel01).Text=((System.Windows.Forms.Control)ValueLabel02).Text=((System.Windows.Forms.Control)ValueLabel03).Text=((System.Windows.Forms.Control)ValueLabel04).Text=((System.Windows.Forms.Control)ValueLabel05).Text=((System.Windows.Forms.Control)ValueLabel06).Text=((System.Windows.Forms.Control)ValueLabel07).Text=((System.Windows.Forms.Control)ValueLabel08).Text=((System.Windows.Forms.Control)ValueLabel09).Text=((System.Windows.Forms.Control)ValueLabel10).Text=((System.Windows.Forms.Control)ValueLabel11).Text=((System.Windows.Forms.Control)ValueLabel12).Text=((System.Windows.Forms.Control)ValueLabel13).Text=((System.Windows.Forms.Control)cyHh6GLLSI).Text=((System.Windows.Forms.Control)ValueLabel15).Text=((System.Windows.Forms.Control)ValueLabel16).Text=((System.Windows.Forms.Control)ValueLabel17).Text=((System.Windows.Forms.Control)ValueLabel18).Text=((System.Windows.Forms.Control)ValueLabel19).Text=((System.Windows.Forms.Control)ValueLabel20).Text=((System.Windows.Forms.Control)ValueLabel21).Text=((System.Windows.Forms.Control)ValueLabel22).Text=((System.Windows.Forms.Control)ValueLabel23).Text=((System.Windows.Forms.Control)ValueLabel24).Text=((System.Windows.Forms.Control)ValueLabel25).Text=((System.Windows.Forms.Control)ValueLabel26).Text = "0";
						
            // AppSettings yields null for a missing key, and the comparison is ordinal and
            // case-sensitive, so a missing key or a value like "True" skips ApplyColoredInfo. When
            // it does run, the labels still read "0", because the "-" assignment below comes after
            // it.
            if (System.Configuration.ConfigurationManager.AppSettings["coloredInfo"] == "true")
				ApplyColoredInfo(true);
							
			((System.Windows.Forms.Control)ValueLabel01).Text=((System.Windows.Forms.Control)ValueLabel02).Text=((System.Windows.Forms.Control)ValueLabel03).Text=((System.Windows.Forms.Control)ValueLabel04).Text=((System.Windows.Forms.Control)ValueLabel05).Text=((System.Windows.Forms.Control)ValueLabel06).Text=((System.Windows.Forms.Control)ValueLabel07).Text=((System.Windows.Forms.Control)ValueLabel08).Text=((System.Windows.Forms.Control)ValueLabel09).Text=((System.Windows.Forms.Control)ValueLabel10).Text=((System.Windows.Forms.Control)ValueLabel11).Text=((System.Windows.Forms.Control)ValueLabel12).Text=((System.Windows.Forms.Control)ValueLabel13).Text=((System.Windows.Forms.Control)cyHh6GLLSI).Text=((System.Windows.Forms.Control)ValueLabel15).Text=((System.Windows.Forms.Control)ValueLabel16).Text=((System.Windows.Forms.Control)ValueLabel17).Text=((System.Windows.Forms.Control)ValueLabel18).Text=((System.Windows.Forms.Control)ValueLabel19).Text=((System.Windows.Forms.Control)ValueLabel20).Text=((System.Windows.Forms.Control)ValueLabel21).Text=((System.Windows.Forms.Control)ValueLabel22).Text=((System.Windows.Forms.Control)ValueLabel23).Text=((System.Windows.Forms.Control)ValueLabel24).Text=((System.Windows.Forms.Control)ValueLabel25).Text=((System.Windows.Forms.Control)ValueLabel26).Text=((System.Windows.Forms.Control)DashLabel01).Text=((System.Windows.Forms.Control)DashLabel02).Text=((System.Windows.Forms.Control)DashLabel03).Text=((System.Windows.Forms.Control)DashLabel04).Text=((System.Windows.Forms.Control)DashLabel05).Text=((System.Windows.Forms.Control)DashLabel06).Text=((System.Windows.Forms.Control)DashLabel07).Text=((System.Windows.Forms.Control)DashLabel08).Text=((System.Windows.Forms.Control)VTanKXcR9N).Text=((System.Windows.Forms.Control)DashLabel10).Text = "-";
			// When false, the three input boxes keep their text, but the labels and total below
			// are still reset.
			if(clearInputs)
			{
				FirstInputBox.Text = SecondInputBox.Text = "";
				ThirdInputBox.Text = "";
			}
			// This runs on every call, whatever clearInputs is.
			TotalLabel.Text = "0";

			// Controls holds only RadarBox's direct children, so labels nested inside child
			// containers are not recoloured.
			foreach (System.Windows.Forms.Control control in RadarBox.Controls)
			{
				if (control is Label)
				{
					// Contains is case-sensitive. Non-label controls and labels without either
					// marker keep their current ForeColor.
					if (control.Name.Contains("_Position_") || control.Name.Contains("_SPA_"))
					{
						control.ForeColor = Color.Silver;
					}
				}
			}
		}
    }
}
