/*
 * Requests one interstitial ad from the Google Mobile Ads SDK at Start, using the InterstitialId
 * set in the Inspector. showInterstitialAd shows the ad only once it has loaded, and OnDestroy
 * calls Show again.
 */
using UnityEngine;

using GoogleMobileAds.Api;



public class adins : MonoBehaviour
{
    public static bool adlose = false;
    private InterstitialAd interstitial;

    public string InterstitialId;

    // Use this for initialization
    void Start()
    {
        RequestInterstitial();
        
    }

    

   


public void showInterstitialAd()
{
    // IsLoaded keeps Show from being called before the load requested in Start has finished.
    if (interstitial.IsLoaded()) {
                interstitial.Show();
            }

}

    void OnDestroy() {
    interstitial.Show ();
}
         private void RequestInterstitial()
    {
            interstitial = new InterstitialAd(InterstitialId);
           

        AdRequest requestI = new AdRequest.Builder().Build();

        interstitial.LoadAd(requestI);
    }

}
