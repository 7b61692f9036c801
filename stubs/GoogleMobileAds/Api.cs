// Stand-in for the three types of the ad plugin that src/GoogleMobileAds names and does not hold. No
// member of them is called; no ads are served.
namespace GoogleMobileAds.Api
{
    public class AdRequest { }

    public class AdFailedToLoadEventArgs : System.EventArgs { }

    public class CustomNativeEventArgs : System.EventArgs { }
}
