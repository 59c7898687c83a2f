/*
 * Caches a Chartboost interstitial at start so show_cb_ads can display it at the default location.
 */
using ChartboostSDK;
using UnityEngine;

public class chartboostImplementation : MonoBehaviour
{
    void Start()
    {
        Chartboost.cacheInterstitial(CBLocation.Default);
    }

    void Update()
    {

    }

    public void show_cb_ads()
    {
        Chartboost.showInterstitial(CBLocation.Default);
    }
}
