/*
 * Processor contract: Android public key, purchase validity by sku, completed-purchase handling.
 */
namespace GoogleMobileAds.Api
{
	public interface IDefaultInAppPurchaseProcessor
	{
		string AndroidPublicKey { get; }

		void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

		bool IsValidPurchase(string sku);
	}
}
