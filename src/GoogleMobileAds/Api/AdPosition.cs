/*
 * Names the two screen edges where CreateBannerView can place a banner.
 */
namespace GoogleMobileAds.Api
{
    public enum AdPosition
    {
        Top,
        Bottom,
    }
}
