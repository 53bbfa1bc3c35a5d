// Stand-in for the Appodeal ads SDK: it fetches nothing and reports the ad types it shows and hides.
using UnityEngine;

namespace AppodealAds.Unity.Api
{
    public static class Appodeal
    {
        static int initialized;

        public static void confirm(int adTypes) { }
        public static void disableLocationPermissionCheck() { }
        public static void initialize(string appKey, int adTypes) { initialized |= adTypes; }
        public static bool isLoaded(int adTypes) => (initialized & adTypes) == adTypes;
        public static void show(int adTypes) { Debug.Log("ad shows " + adTypes); }
        public static void hide(int adTypes) { Debug.Log("ad hides " + adTypes); }
    }
}
