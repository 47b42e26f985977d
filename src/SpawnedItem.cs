using UnityEngine;

/// <summary>
/// A cat, ball or coin on the map.
/// </summary>
public class SpawnedItem : MonoBehaviour
{
    public void Spawn(Vector3 position, Transform map)
    {
        transform.SetParent(map);
        transform.localPosition = position;
    }
}
