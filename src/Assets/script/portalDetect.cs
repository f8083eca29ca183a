/*
 * Each frame tests a small circle at portalCheck against the portal layer and logs the result, and
 * on overlap it loads the scene named by sceneName.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class portalDetect : MonoBehaviour
{
    private bool onPortal;
    public Transform portalCheck;
    public LayerMask portalLayer;
    public string sceneName;

    // Update is called once per frame
    void Update()
    {
        onPortal = Physics2D.OverlapCircle(portalCheck.position, 0.02f, portalLayer);
        print(onPortal);
        if(onPortal)
        {
            SceneManager.LoadScene(sceneName);
            print("colide");
        }
    }
}
