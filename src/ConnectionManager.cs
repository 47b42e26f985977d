using System;
using UnityEngine;

public static class ConnectionManager
{
    public static bool CheckInternetConnection()
    {
        return Application.internetReachability != NetworkReachability.NotReachable;
    }

    /// <summary>
    /// The time now, in seconds since 1970 UTC.
    /// </summary>
    public static long GetGlobalTime()
    {
        return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }
}
