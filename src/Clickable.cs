/*
 * On each click of the attached Button, plays a click sound and passes the object's name to
 * Analytics.LogEvent.
 */
using UnityEngine;
using UnityEngine.UI;

public class Clickable : MonoBehaviour {

    void Start () {
        GetComponent<Button>().onClick.AddListener(HandleClick);
    }
    
    void HandleClick()
    {
        Sounder.Play("click");
        Analytics.LogEvent(gameObject.name,null);
    }
}
