using UnityEngine;

/// <summary>
/// Marks a map item that the player can catch or pick up while it is available.
/// </summary>
public class Catchable : MonoBehaviour
{
    public bool isAvailable;

    public void SetAvailable(bool available)
    {
        isAvailable = available;
    }
}
