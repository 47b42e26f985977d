using System.Reflection;
using System.Runtime.Loader;

/// <summary>
/// A new start of the game inside this process: the game and the engine are loaded afresh, so
/// StaticData and PlayerPrefs begin unset, and the game keeps its files in the folder given.
/// </summary>
public class NextStart : AssemblyLoadContext
{
    private readonly Type staticData;

    public NextStart(string dataFolder)
    {
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", dataFolder);
        staticData = LoadFromAssemblyName(new AssemblyName("Game")).GetType("StaticData");
    }

    public static string NewFolder()
    {
        return Directory.CreateTempSubdirectory("game-test").FullName;
    }

    /// <summary>
    /// A static field of StaticData.
    /// </summary>
    public dynamic this[string field]
    {
        get { return staticData.GetField(field).GetValue(null); }
        set { staticData.GetField(field).SetValue(null, value); }
    }

    public void Call(string method)
    {
        staticData.GetMethod(method).Invoke(null, null);
    }

    public dynamic Ball(string type)
    {
        return Enum.Parse(staticData.Assembly.GetType("BallType"), type);
    }

    protected override Assembly Load(AssemblyName name)
    {
        return name.Name is "Game" or "UnityEngine"
            ? LoadFromAssemblyPath(Path.Combine(AppContext.BaseDirectory, name.Name + ".dll"))
            : null;
    }
}
