namespace GoogleMobileAds.iOS
{
	/// <summary>
	/// Flags for which native ad kinds a request covers.
	/// </summary>
	public struct NativeAdTypes
	{
		public bool CustomTemplateAd;

		public bool AppInstallAd;

		public bool ContentAd;
	}
}
