/*
 * Drives the player as a small state machine. Each frame it keeps the run speed, charges a jump
 * while Space is held, launches it on release, and copies the current state into Animator
 * booleans. Collisions with tagged objects move it between running, falling and death. It also
 * sets the eagle_attack and game-over flags on the shared GameManager singleton.
 */
using UnityEngine;

public class player : MonoBehaviour
{
    [HideInInspector]
    enum status { running, failling, jump_up, holding, death, scare };
    /// <summary>
    /// Starts as falling so the player drops onto the road first; a ROAD collision switches it to
    /// running.
    /// </summary>
    status st = status.failling;
    /// <summary>
    /// Charged jump velocity: y builds up while holding and is zeroed after each jump, and x is
    /// overwritten with the run speed.
    /// </summary>
    public Vector2 jumpForce;
    /// <summary>
    /// Only y is read, as the charge added per second.
    /// </summary>
    public Vector2 jumpForceUp;
    /// <summary>
    /// Bounds for the charged y velocity, applied on every holding frame.
    /// </summary>
    public float minForceY;
    public float maxForceY;

    Rigidbody2D m_Rigidbody;
    Animator m_animator;
    private void Awake()
    {
        m_animator = GetComponent<Animator>();

        m_Rigidbody = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        // setAnimator runs before this frame's input checks, so a state set further down shows on
        // the animator one frame later.
        setPower();
        run();
        setAnimator();
        // A descent faster than 2 units per second marks the player as falling; while dead this
        // only applies once the collider has become a trigger.
        if (m_Rigidbody.velocity.y < -2 && (st != status.death || gameObject.GetComponent<BoxCollider2D>().isTrigger))
            st = status.failling;
        // Charging can only begin from running, so Space does nothing in the air.
        if (Input.GetKeyDown(KeyCode.Space) && st == status.running)
        {
            st = status.holding;
        }

        // Release jumps only after charging; Jump may still do nothing if the charge is not
        // positive.
        if (Input.GetKeyUp(KeyCode.Space) && st == status.holding)
        {
            st = status.jump_up;
            Jump();
        }
        // eagle_attack is off only while a jump is being charged.
        if (st == status.holding)
        {
            Singleton<GameManager>.Instance.eagle_attack = false;
        }
        else
            Singleton<GameManager>.Instance.eagle_attack = true;

        if (st == status.death)
        {
            // The trigger flag works as a once-only guard, so the upward pop of 4 and the switch
            // to a trigger, which lets the body fall through colliders, happen only on the first
            // dead frame.
            if (!gameObject.GetComponent<BoxCollider2D>().isTrigger)
            {
                m_Rigidbody.velocity = new Vector2(0, 4);
                gameObject.GetComponent<BoxCollider2D>().isTrigger = true;
            }
        }
        if (m_Rigidbody.position.y < -6)
            Singleton<GameManager>.Instance.IsGameover = true;
        setGameOver();
    }
    void setGameOver()
    {
        // This runs every frame while dead, so hiding go_clone and showGameOverMenu are repeated
        // each frame.
        if (st == status.death)
        {
            if (Singleton<GameManager>.Instance.go_clone)
            {

                Singleton<GameManager>.Instance.go_clone.gameObject.active = false;

            }
            Singleton<GameManager>.Instance.IsGameover = true;
            Singleton<GameManager>.Instance.showGameOverMenu();

        }
    }
    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag(TagConst.ROAD))
        {
            st = status.running;
        }
        // Touching leftRoad cancels horizontal speed but keeps vertical speed.
        if (collision.gameObject.CompareTag("leftRoad"))
        {
            m_Rigidbody.velocity = new Vector2(0, m_Rigidbody.velocity.y);
        }
        if (collision.gameObject.CompareTag("enemies"))
        {
            st = status.death;
        }

    }
    private void OnCollisionExit2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag(TagConst.ROAD))
        {
            // Leaving the road while running or charging gives a forward and downward push; with
            // speed 5 that is (6, -4).
            if (st == status.running || st == status.holding)
            {
                m_Rigidbody.velocity = new Vector2(FreConsts.speed * 1.2f, -FreConsts.speed * 0.8f);
                st = status.failling;
            }
        }

    }
    void setAnimator()
    {
        // Each state sets exactly one boolean true; death clears them all and fires the death
        // trigger instead, again on every dead frame.
        switch (st)
        {
            case status.running:
                m_animator.SetBool("running", true);
                m_animator.SetBool("failling", false);
                m_animator.SetBool("holding", false);
                m_animator.SetBool("jump_up", false);
                m_animator.SetBool("scare", false);
                break;
            case status.failling:
                m_animator.SetBool("running", false);
                m_animator.SetBool("failling", true);
                m_animator.SetBool("holding", false);
                m_animator.SetBool("jump_up", false);
                m_animator.SetBool("scare", false);
                break;
            case status.holding:
                m_animator.SetBool("running", false);
                m_animator.SetBool("failling", false);
                m_animator.SetBool("holding", true);
                m_animator.SetBool("jump_up", false);
                m_animator.SetBool("scare", false);
                break;
            case status.jump_up:
                m_animator.SetBool("running", false);
                m_animator.SetBool("failling", false);
                m_animator.SetBool("holding", false);
                m_animator.SetBool("jump_up", true);
                m_animator.SetBool("scare", false);
                break;
            case status.scare:
                m_animator.SetBool("running", false);
                m_animator.SetBool("failling", false);
                m_animator.SetBool("holding", false);
                m_animator.SetBool("jump_up", false);
                m_animator.SetBool("scare", true);

                break;
            case status.death:
                m_animator.SetBool("running", false);
                m_animator.SetBool("failling", false);
                m_animator.SetBool("holding", false);
                m_animator.SetBool("jump_up", false);
                m_animator.SetBool("scare", false);
                m_animator.SetTrigger("death");

                break;
            default:
                m_animator.SetBool("running", true);
                m_animator.SetBool("failling", false);
                m_animator.SetBool("holding", false);
                m_animator.SetBool("jump_up", false);
                m_animator.SetBool("scare", false);
                break;

        }
    }
    void setPower()
    {
        if (st == status.holding)
        {
            // With jumpForceUp.y at 10 and a 0.02 s frame the charge grows by 0.2, and the clamp
            // then keeps it within minForceY..maxForceY.
            jumpForce.y += jumpForceUp.y * Time.deltaTime;
            jumpForce.y = Mathf.Clamp(jumpForce.y, minForceY, maxForceY);
            jumpForce.x = FreConsts.speed;
            // Holds the player level at run speed while charging.
            m_Rigidbody.velocity = new Vector2(FreConsts.speed, 0);
        }
    }
    void Jump()
    {
        // A missing body or a non-positive charge turns the release into a no-op.
        if (!m_Rigidbody || jumpForce.y <= 0)
            return;
        m_Rigidbody.velocity = jumpForce;
        // Reset so the next charge starts from zero and is clamped up to at least minForceY on its
        // first holding frame.
        jumpForce.y = 0;
    }
    void run()
    {
        if (st == status.running)
        {
            m_Rigidbody.velocity = new Vector2(FreConsts.speed, 0);
        }
    }

}
