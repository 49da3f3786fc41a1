/*
 * Frog enemy that falls until it touches a ROAD-tagged collider, waits 3 grounded seconds, then
 * jumps left and up, with idle, jump and falling animations driven by status. It scores 2 when
 * first overtaken and is destroyed once the player is more than 17 units past it.
 */
using UnityEngine;

public class frog : MonoBehaviour
{
    public int id;
    /// <summary>
    /// 3 before activation, 0 grounded, 1 falling, 2 jumping; a ROAD contact sets 0 from any state.
    /// </summary>
    int status = 3;
    [HideInInspector]
    private Rigidbody2D m_rigidbody;
    private Collider2D m_collider;
    private Animator m_animator;
    const float speed_x = -2;
    const float speed_y = 6;
    private float delta;
    private bool isPass;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    void Awake()
    {
        m_collider = GetComponent<Collider2D>();
        m_rigidbody = GetComponent<Rigidbody2D>();
        m_animator = GetComponent<Animator>();
        m_rigidbody.velocity = new Vector2(0,-2);
    }
    void Update()
    {
        if (Singleton<GameManager>.Instance.playerClone)
        {
            if (status == 0)
            {
                // This runs before load, so only grounded time counts toward the 3-second wait,
                // and load resets it after each jump.
                delta += Time.deltaTime;
            }
            setAnimation();
            load();
            destroy();
        }
    }

    void load()
    {
        passEnemy();
        if(m_rigidbody.position.x - Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x < 14f && status == 3)
        {
            status = 1;
        }
        if (status == 0)
        {
            // Zeroed on every grounded frame so the frog stays put; on the jump frame Jump runs
            // after this and its velocity wins.
            m_rigidbody.velocity = Vector2.zero;
            if(delta >= 3)
            {
                status = 2;
                Jump();
                delta = 0f;
            }
            
        }
        // Downward speed past 1.5 ends the jump status on the descent so the fail animation shows.
        if(m_rigidbody.velocity.y < -1.5)
        {
            status = 1;
        }
    }
    void Jump()
    {
        if (!m_rigidbody)
            return;
        m_rigidbody.velocity = new Vector2(speed_x, speed_y);
    }
    private void OnCollisionEnter2D(Collision2D collision)
    {
        if(collision.gameObject.CompareTag(TagConst.ROAD))
        {
            status = 0;
        }
    }
    private void OnCollisionExit2D(Collision2D collision)
    {
        // Leaving ROAD during a jump keeps status 2; any other departure from ROAD sets falling
        // with a small upward velocity of 2.
        if (collision.gameObject.CompareTag(TagConst.ROAD) && status != 2)
        {
            status = 1;
            m_rigidbody.velocity = new Vector2(0, 2);
        }
    }
    void setAnimation()
    {
        // Exactly one of the three bools is true; status 0 and 3 both show idle.
        if (status == 1)
        {
            m_animator.SetBool("fail", true);
            m_animator.SetBool("jump", false);
            m_animator.SetBool("idle", false);
        }
        else if (status == 2)
        {
            m_animator.SetBool("jump", true);
            m_animator.SetBool("fail", false);
            m_animator.SetBool("idle", false);
        }
        else
        {
            m_animator.SetBool("idle", true);
            m_animator.SetBool("jump", false);
            m_animator.SetBool("fail", false);
        }
    }

    void destroy()
    {
        if(Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x - m_rigidbody.position.x >17f)
        {
            Destroy(gameObject);
        }
    }
    void passEnemy()
    {
        if (Singleton<GameManager>.Instance.playerClone && transform.position.x < Singleton<GameManager>.Instance.playerClone.transform.position.x && !isPass)
        {
            Singleton<GameManager>.Instance.addScore(2);
            isPass = true;
        }
    }
}
