using UnityEngine;
using UnityEngine.SceneManagement;

public class portalDetect : MonoBehaviour
{
    private bool onPortal;
    public Transform isPortal;
    public LayerMask portalLayer;
    public string sceneNames;

    // Update is called once per frame
    void Update()
    {
        onPortal = Physics2D.OverlapCircle(isPortal.position, 0.02f, portalLayer);
        print(onPortal);
        if(onPortal)
        {
            SceneManager.LoadScene(sceneNames);
            print("colide");
        }
    }
}
