/*
 * Entry point that validates the license through the provider named on the class, then enables
 * visual styles and runs MainForm until it closes.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Licensing;

namespace App.Startup
{
	[LicenseProvider(typeof(LicenseHelper))]
	internal static class Program
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[STAThread]
		private static void Main()
		{
			// ShouldShowSplash always returns true, so LicenseManager.Validate always runs. It
			// throws a LicenseException when no valid license is granted, which ends start-up
			// before any form appears.
			if (ShouldShowSplash())
			{
				LicenseManager.Validate(typeof(Program));
			}
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ShouldShowSplash()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ShouldValidateLicense()
		{
			return true;
		}
	}
}
