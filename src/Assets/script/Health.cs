/*
 * Each frame writes the health value into a UI text, and each Space press lowers it by one.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Health : MonoBehaviour
{
    private int health = 5;
    public Text healthText;
    // Update is called once per frame
    void Update()
    {
        healthText.text = "HEALTH :" + health.ToString();
        if (Input.GetKeyDown(KeyCode.Space))
        {
            health -= 1;
        }
    }
}
