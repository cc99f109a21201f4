/*
 * Toggles pause on click by freezing time, stopping the background scroll, muting audio, swapping
 * the button sprite and showing an interstitial ad; a second click reverses these steps. The ad is
 * requested once in Start.
 */
using GoogleMobileAds.Api;
using UnityEngine;

public class pause : MonoBehaviour

{
    public static bool paused = false;

    private GoogleMobileAds.Api.InterstitialAd interstitial;
    public string InterstitialId;

    private void Awake()
    {
        transform.localScale = new Vector3(0.5f, 0.5f, 0f);
        // Time is reset on scene load because pausing leaves it at zero.
        Time.timeScale = 1.00f;
    }
    void Start()
    {
        RequestInterstitial();
    }

    public void showInterstitialAd()
    {
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }
    }
    
    private void OnMouseDown()
    {
        if (paused == false)
        {
            transform.localScale = new Vector3(0.4f, 0.4f, 0f);
            Time.timeScale = 0f;
            ScrollingBackground.speed = 0f;
            // Needs an active object named pause1 with a SpriteRenderer and a pause2 sprite under
            // a Resources folder.
            GameObject.Find("pause1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("pause2");
            pause.paused = true;
			interstitial.Show();
            // AudioListener.volume is global, so every sound is silenced.
            AudioListener.volume = 0f;

        }
        else
        {
            transform.localScale = new Vector3(0.5f, 0.5f, 0f);
            Time.timeScale = 1.00f;
            GameObject.Find("pause1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("pause1");
            ScrollingBackground.speed = -0.1f;
            AudioListener.volume = 1f;
            pause.paused = false;
        }
    }
    private void RequestInterstitial()
    {
        // Initialize an InterstitialAd.
        this.interstitial = new InterstitialAd(InterstitialId);
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the interstitial with the request.
        this.interstitial.LoadAd(request);
    }

}
