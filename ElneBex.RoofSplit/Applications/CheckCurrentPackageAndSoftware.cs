namespace ElneBex.RoofSplit.Applications
{
	using Ac.Licensing;
	using ElneBex.Utilities.AppDomainUtils;

	public static class CheckCurrentPackageAndSoftware
	{
		/// <summary>
		/// Asks the licence service whether the current package licenses this software.
		/// </summary>
		public static bool Check()
		{
			// The component name comes from the app domain, with a default; the software name is
			// this assembly's simple name.
			return LicenceService.IsSoftwareLicensed(ConfigAppDomain.GetComponentName(), typeof(CheckCurrentPackageAndSoftware).Assembly.GetName().Name);
		}
	}
}
