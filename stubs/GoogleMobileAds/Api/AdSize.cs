// A stand-in for the ad network's SDK: the banner size that the client interfaces name.
namespace GoogleMobileAds.Api
{
    public class AdSize
    {
    }
}
