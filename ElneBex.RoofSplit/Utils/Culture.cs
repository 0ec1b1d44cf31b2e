namespace ElneBex.RoofSplit.Utils
{
	using System.Globalization;
	using System.Threading;

	public static class Culture
	{
		/// <summary>
		/// Sets the thread's culture and UI culture back to the culture installed with the system.
		/// </summary>
		public static void ResetCurrentCultureToOriginal()
		{
			// InstalledUICulture is the language the operating system was installed with, not the
			// user's chosen one; both cultures take it, so number formats and resource lookups
			// follow it.
			Thread.CurrentThread.CurrentCulture = CultureInfo.InstalledUICulture;
			Thread.CurrentThread.CurrentUICulture = CultureInfo.InstalledUICulture;
		}
	}
}
