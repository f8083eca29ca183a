/*
 * Loads the scene named "level 1" as soon as a pointer presses on this object; releasing it does
 * nothing.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

public class clickButton : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public void OnPointerDown(PointerEventData eventData)
    {
        SceneManager.LoadScene("level 1");
    }
    public void OnPointerUp(PointerEventData eventData)
    {
    }
}
