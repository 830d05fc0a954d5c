// Stand-in for the Heyzap ads SDK: starting it and showing an interstitial are only reported.
using UnityEngine;

public static class HeyzapAds
{
    public const int FLAG_NO_OPTIONS = 0;
    public static void start(string publisherId, int options) { Engine.Report("heyzap: start"); }
}

public static class HZInterstitialAd
{
    public static void show(string tag) { Engine.Report("heyzap: interstitial " + tag); }
}
