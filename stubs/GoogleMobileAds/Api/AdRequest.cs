// A stand-in for the ad network's SDK: the request that the client interfaces name.
namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
    }
}
