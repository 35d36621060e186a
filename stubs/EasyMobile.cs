// Stand-in for EasyMobile's ads, store review and sharing: each prints what it would show.
using static System.Console;

namespace EasyMobile;

enum BannerAdPosition { Bottom }
enum BannerAdSize { SmartBanner, Banner }
static class Advertising
{
	public static void ShowBannerAd(BannerAdPosition position, BannerAdSize size = BannerAdSize.SmartBanner) => WriteLine($"Banner {position} {size}");
	public static void HideBannerAd() => WriteLine("Banner hidden");
	public static void DestroyBannerAd() => WriteLine("Banner removed");
	/// <summary>
	/// Always true here; EasyMobile reports true only once an interstitial has loaded.
	/// </summary>
	public static bool IsInterstitialAdReady() => true;
	public static void ShowInterstitialAd() => WriteLine("Interstitial");
}
static class StoreReview
{
	static bool requested;
	public static bool CanRequestRating() => !requested;
	public static void RequestRating() { requested = true; WriteLine("Rating prompt"); }
}
static class Sharing
{
	public static void ShareText(string text, string subject) => WriteLine("Share " + text);
}
