/*
 * While vertical input is positive and a small circle at the ladder transform touches the ladder
 * layer, turns off gravity, moves the body up by hand and sets the climb animation; otherwise it
 * puts gravity back to one.
 */
using UnityEngine;

public class climbLadder : MonoBehaviour
{
    private int climbingSpeed = 1;
    private Vector2 pos;
    private Animator anim;
    private Rigidbody2D rb;
     public Transform ladder;
    public LayerMask ladderLayer;

    // Start is called before the first frame update
    void Start()
    {
        
        anim = GetComponent<Animator>();
        rb = GetComponent<Rigidbody2D>();
    }

    void FixedUpdate()
    {
        pos = transform.position;
        float v = Input.GetAxis("Vertical");
        if(v>0 && isLadder())
        {
            rb.gravityScale = 0;
            // Example: v = 1 with a 0.02 s step raises y by 0.02 units.
            pos.y += climbingSpeed * v * Time.fixedDeltaTime;
            transform.position = pos;
            anim.SetBool("canClimb", true);
        }
        else
        {
            rb.gravityScale = 1;
            anim.SetBool("canClimb", false);
        }

    }

    private bool isLadder()
    {
        return Physics2D.OverlapCircle(ladder.position, 0.02f, ladderLayer);

    }
}
