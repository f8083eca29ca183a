using UnityEngine;
using UnityEngine.SceneManagement;

public class death : MonoBehaviour
{
   
    private bool hasFall;
     public Transform deahtHit;
    public LayerMask deathLayer;

    // Update is called once per frame
    void Update()
    {
        hasFall = Physics2D.OverlapCircle(deahtHit.position, 0.01f, deathLayer);
        if(hasFall)
        {
            Destroy(gameObject);
            SceneManager.LoadScene(SceneManager.GetActiveScene().name);

        }
    }
}
