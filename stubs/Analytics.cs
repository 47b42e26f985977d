// Stand-in for the analytics service: an event is printed instead of being sent.
using System;
using System.Collections.Generic;

public static class Analytics
{
    public static void LogEvent(string name, Dictionary<string, object> parameters)
    {
        Console.WriteLine("analytics: " + name);
    }
}
