/*
 * Native ad kinds; only CustomTemplate, value 0, exists.
 */
namespace GoogleMobileAds.Api
{
	public enum NativeAdType
	{
		CustomTemplate = 0
	}
}
