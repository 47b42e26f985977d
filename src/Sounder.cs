using UnityEngine;

/// <summary>
/// Plays the game's sounds through the AudioSource on its own object, at the player's volume.
/// </summary>
public class Sounder : MonoBehaviour
{
    private static AudioSource _source;

    void Awake()
    {
        _source = GetComponent<AudioSource>();
    }

    public static void Play(string name)
    {
        _source.PlayOneShot(StaticData.Audio[name], StaticData.Sound);
    }
}
