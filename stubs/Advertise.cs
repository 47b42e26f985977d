// Stand-in for the ad network: it has no video to show, and turning ads off only says so.
using System;

namespace Advertise
{
    public enum AdType
    {
        REWARDED_VIDEO
    }

    public class AdManager
    {
        private static readonly AdManager instance = new AdManager();

        public bool isAdvOn = true;

        public static AdManager GetInstance()
        {
            return instance;
        }

        public void TurnOffAdv()
        {
            isAdvOn = false;
        }
    }

    public class AdCernel
    {
        private static readonly AdCernel instance = new AdCernel();

        public static AdCernel GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// There is no video to show, so the failure callback runs, when one is given.
        /// </summary>
        public void ShowVideo(AdType type, Action onRewarded, Action onFailed, Action onClosed)
        {
            onFailed?.Invoke();
        }
    }
}
