// Stand-in for the Unity engine: a speaker. Playing a clip prints its name and volume.
namespace UnityEngine
{
    public class AudioSource : Component
    {
        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            Console.WriteLine($"sound: {clip.name} at volume {volumeScale}");
        }
    }
}
