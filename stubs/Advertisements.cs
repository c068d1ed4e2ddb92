// Stand-in for the Unity Ads service (UnityEngine.Advertisements). No ad network is reachable
// here: no ad is ever ready and Initialize changes nothing. Only a test's own call to MakeReady
// makes one ad ready and says how its viewer ends it.
namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public System.Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		static string ready;
		static ShowResult outcome;
		/// <summary>The placement of the last ad shown, for the host to read.</summary>
		public static string lastShown { get; private set; }

		/// <summary>For tests only: makes one ad of the placement ready, ending as given.</summary>
		public static void MakeReady(string placementId, ShowResult result) { ready = placementId; outcome = result; }

		public static bool IsReady(string placementId) => ready != null && placementId == ready;

		public static void Show(string placementId, ShowOptions options = null)
		{
			if (!IsReady(placementId)) return;
			ready = null;
			lastShown = placementId;
			options?.resultCallback?.Invoke(outcome);
		}

		public static void Initialize(string gameId) { }

		internal static void Reset() { ready = null; lastShown = null; }
	}
}
