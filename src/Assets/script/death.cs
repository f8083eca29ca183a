/*
 * Each frame checks a tiny circle at deathHit against the death layer, and on contact destroys
 * this object and reloads the active scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class death : MonoBehaviour
{
   
    private bool hasFall;
     public Transform deathHit;
    public LayerMask deathLayer;

    // Update is called once per frame
    void Update()
    {
        hasFall = Physics2D.OverlapCircle(deathHit.position, 0.01f, deathLayer);
        if(hasFall)
        {
            Destroy(gameObject);
            SceneManager.LoadScene(SceneManager.GetActiveScene().name);

        }
    }
}
