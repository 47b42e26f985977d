// Stand-in for the Unity engine: where the game keeps its files, and whether the device is online.
using System.Net.NetworkInformation;

namespace UnityEngine
{
    public static class Application
    {
        private static string dataPath;

        /// <summary>
        /// The folder that the environment variable UNITY_PERSISTENT_DATA_PATH names, else
        /// ~/.config/unity3d; it is fixed at its first use and made if missing.
        /// </summary>
        public static string persistentDataPath => dataPath ??= Directory.CreateDirectory(
            Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "unity3d")).FullName;

        /// <summary>
        /// The device's network, which can be set to stand for a device that goes offline.
        /// </summary>
        public static NetworkReachability internetReachability { get; set; } = NetworkInterface.GetIsNetworkAvailable()
            ? NetworkReachability.ReachableViaLocalAreaNetwork
            : NetworkReachability.NotReachable;
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaCarrierDataNetwork,
        ReachableViaLocalAreaNetwork
    }
}
