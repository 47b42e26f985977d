// Stand-in for the Unity engine: only the members that the game's scripts call, each doing the
// plain thing that Unity does. Base of every asset, game object and component.
namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// Copies a game object with its components' fields; Awake runs on the copy.
        /// </summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            GameObject source = original as GameObject;
            var copy = new GameObject(source.name + "(Clone)");
            copy.transform.localPosition = source.transform.localPosition;
            copy.SetActive(source.activeSelf);
            foreach (Component component in source.components.Where(c => c is not Transform))
            {
                var clone = (Component)component.MemberwiseClone();
                clone.awake = false;
                copy.Attach(clone);
            }
            return copy as T;
        }

        /// <summary>
        /// A destroyed game object leaves the scene: it is inactive and keeps no components.
        /// </summary>
        public static void Destroy(Object obj)
        {
            var gameObject = (GameObject)obj;
            gameObject.SetActive(false);
            gameObject.components.Clear();
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }
}
