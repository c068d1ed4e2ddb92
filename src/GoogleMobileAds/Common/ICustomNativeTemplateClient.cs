using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
	/// <summary>
	/// Custom native template access: template id, asset names, text and image bytes looked up by
	/// key, click reporting per asset, and impression recording.
	/// </summary>
	internal interface ICustomNativeTemplateClient
	{
		string GetTemplateId();

		byte[] GetImageByteArray(string key);

		List<string> GetAvailableAssetNames();

		string GetText(string key);

		void PerformClick(string assetName);

		void RecordImpression();
	}
}
