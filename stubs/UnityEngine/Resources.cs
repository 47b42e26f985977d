// Stand-in for the Unity engine: assets read from the Resources folder copied beside the build.
// A file is one asset named after the file; a .prefab file names its component types, one a line.
using System.Runtime.Loader;

namespace UnityEngine
{
    public static class Resources
    {
        private static readonly string root = Path.Combine(AppContext.BaseDirectory, "Resources");

        /// <summary>
        /// The file at the path, whatever its extension, or null when there is none.
        /// </summary>
        public static T Load<T>(string path) where T : Object
        {
            string folder = Path.GetDirectoryName(Path.Combine(root, path));
            string file = Directory.Exists(folder) ? Directory.GetFiles(folder, Path.GetFileName(path) + ".*").FirstOrDefault() : null;
            return file == null ? null : Read<T>(file);
        }

        /// <summary>
        /// Each file in the folder at the path, or none when there is no such folder.
        /// </summary>
        public static T[] LoadAll<T>(string path) where T : Object
        {
            string folder = Path.Combine(root, path);
            return Directory.Exists(folder) ? Directory.GetFiles(folder).Select(Read<T>).ToArray() : new T[0];
        }

        private static T Read<T>(string file) where T : Object
        {
            string name = Path.GetFileNameWithoutExtension(file);
            if (typeof(T) != typeof(GameObject))
            {
                var asset = (T)Activator.CreateInstance(typeof(T));
                asset.name = name;
                return asset;
            }
            var prefab = new GameObject(name);
            // The scripts' types are looked up beside this engine, in the load context that holds it.
            var assemblies = AssemblyLoadContext.GetLoadContext(typeof(Resources).Assembly).Assemblies;
            foreach (string typeName in File.ReadAllLines(file))
            {
                prefab.AddComponent(assemblies.Select(a => a.GetType(typeName)).First(t => t != null));
            }
            return prefab as T;
        }
    }

    public class Sprite : Object
    {
    }

    public class Material : Object
    {
    }

    public class AudioClip : Object
    {
    }
}
