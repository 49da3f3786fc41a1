/*
 * Sets a piranha sinking at 2 units per second in Awake and drives its Animator's attack flag from
 * its distance to the player. It calls addScore(1) once when passed. It is destroyed when the
 * player is more than 17 units past it.
 */
using UnityEngine;

public class piranha : MonoBehaviour
{
    public int id;
    [HideInInspector]
    private Rigidbody2D rb;
    private Animator animator;
    private bool attack;
    bool isPass;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    void Awake()
    {
        rb = GetComponent<Rigidbody2D>();
        animator = GetComponent<Animator>();
        rb.velocity = new Vector2(0, -2);
    }
    // Update is called once per frame
    void Update()
    {
        if(Singleton<GameManager>.Instance.playerClone)
        {
            load();
            destroy();
        }
        
    }

    void load()
    {
        passEnemy();
        if (rb != null && Singleton<GameManager>.Instance.playerClone!= null)
        {
            // Example: a piranha at x 12 with the player at 9 has a gap of 3, which is at most 4,
            // so attack is true. At a gap of 6 it is false, and any negative gap also keeps it
            // true.
            if(rb.position.x - Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x <= 4)
            {
                attack = true;
            }
            else
            {
                attack = false;
            }
        }
        setAnimation();

    }

    void setAnimation()
    {
        // The Animator needs a bool parameter named attack for this to have any effect.
        animator.SetBool("attack", attack);
    }

    void destroy()
    {
        if(Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x - rb.position.x>17f)
        {
            Destroy(gameObject);
        }
    }
    void passEnemy()
    {
        if (Singleton<GameManager>.Instance.playerClone && transform.position.x < Singleton<GameManager>.Instance.playerClone.transform.position.x && !isPass)
        {
            Singleton<GameManager>.Instance.addScore(1);
            isPass = true;
        }
    }
}
