/*
 * Shows an ad through a static shared instance only when one is ready.
 */
using UnityEngine.Advertisements;
public class SolbeRelAds
{
    public static SolbeRelAds instance = new();
    public void ShowInterstitial()
    {
        if (Advertisement.IsReady())
        {
            Advertisement.Show();
        }
    }
}
