/*
 * Moves the object sideways by setting its position in FixedUpdate, faces the sprite toward the
 * input, drives the walk sound and animation, and on Space jumps with an upward impulse only when
 * a ground circle touches the ground layer.
 */
using UnityEngine;

public class movement : MonoBehaviour
{
    public int speed = 2;
    public float jumpForce = 0.1f;
    public Transform groundCheck;
    public LayerMask groundLayer;

    Rigidbody2D rb;
    Animator anim;
    SpriteRenderer sprite;

    public AudioSource jump;
    public AudioSource walk;

    private void Awake()
    {
        rb = GetComponent<Rigidbody2D>();
        sprite = GetComponent<SpriteRenderer>();
        anim = GetComponent<Animator>();
    }

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Jump input is read in Update because a key-down lasts only one frame and could fall
        // between physics steps.
        if (Input.GetKeyDown(KeyCode.Space) )
        {
            if (onGround())
            {
                jump.Play();
                rb.AddForce(transform.up * jumpForce, ForceMode2D.Impulse);
            }
        }
        
    }

    void FixedUpdate()
    {
        float h = Input.GetAxis("Horizontal");
        flip(h);
        Vector2 pos = transform.position;
        // Example: speed 2 and h 0.5 with a 0.02 s step move x by 0.02.
        pos.x += speed * h * Time.fixedDeltaTime;
        transform.position = pos;

        if (h < 0 || h > 0)
        {
            // Starting the clip only when it is silent stops it from restarting on every physics
            // step.
            if (walk.isPlaying == false)
            {
                walk.Play();
            }
            
            anim.SetBool("isMoving", true);
        }
        else
        {   
            anim.SetBool("isMoving", false);
        }

        
    }

    void flip(float h)
    {
        // When h is zero, the sprite keeps its last facing.
        if (h < 0)
        {
            sprite.flipX = true;
        }
        else if (h > 0)
        {
            sprite.flipX = false;
        }
    }

    bool onGround()
    {
        return Physics2D.OverlapCircle(groundCheck.position, 0.2f, groundLayer);
        
    }
}
