// Stand-in for the Appodeal ad SDK, which these machines lack: it records the ad types it is
// given and writes a line to standard output for each ad it "shows".
using System;

namespace AppodealAds.Unity.Api
{
    public static class Appodeal
    {
        public const int INTERSTITIAL = 1;
        public const int SKIPPABLE_VIDEO = 2;

        public static int confirmed { get; private set; }
        public static int initialized { get; private set; }

        public static void confirm(int adTypes) { confirmed |= adTypes; }

        public static void initialize(string appKey, int adTypes) { initialized |= adTypes; }

        // Shows each of the given types that was initialized; true when one was shown.
        public static bool show(int adTypes)
        {
            int shown = adTypes & initialized;
            if ((shown & INTERSTITIAL) != 0) Console.WriteLine("Appodeal: interstitial shown");
            if ((shown & SKIPPABLE_VIDEO) != 0) Console.WriteLine("Appodeal: skippable video shown");
            return shown != 0;
        }
    }
}
