/*
 * Turns int dictionaries and int or long arrays into single strings and back, so each fits in one
 * stored string value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Writes collections as PlayerPrefs strings, and reads them back: "key:value" pairs and values
/// are separated by ';'.
/// </summary>
public static class DataParser
{
    public static string WriteDictionaryIntInt(Dictionary<int, int> dictionary)
    {
        return string.Join(";", dictionary.Select(x => x.Key + ":" + x.Value));
    }

    public static Dictionary<int, int> ReadDictionaryIntInt(string data)
    {
        // For example "1:2;5:3" gives {1: 2, 5: 3}; a repeated key or a part that is not a number
        // throws, and a pair with extra colons keeps only its first two fields.
        return Split(data).Select(x => x.Split(':')).ToDictionary(x => int.Parse(x[0]), x => int.Parse(x[1]));
    }

    public static string WriteInt64Mass(long[] mass)
    {
        return string.Join(";", mass);
    }

    public static long[] ReadInt64Mass(string data)
    {
        return Split(data).Select(long.Parse).ToArray();
    }

    public static string WriteIntMass(int[] mass)
    {
        return string.Join(";", mass);
    }

    public static int[] ReadIntMass(string data)
    {
        return Split(data).Select(int.Parse).ToArray();
    }

    private static string[] Split(string data)
    {
        // Dropping empty entries makes an empty string read back as an empty collection, which is
        // what writing an empty one gives.
        return data.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
    }
}
