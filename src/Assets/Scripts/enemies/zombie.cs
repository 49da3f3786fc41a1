/*
 * Holds a spawned zombie still for about 1.15 seconds, then starts its Walking animation and sends
 * it left at 3 units per second. It calls addScore(3) once when passed. It is destroyed once the
 * player is more than 17 units beyond it. All of this runs only while a player clone exists.
 */
using UnityEngine;

public class zombie : MonoBehaviour
{
    [HideInInspector]
    private float delta;
    private bool status;
    private Animator animator;
    private Rigidbody2D rigidbody2;
    private bool isPass;
    void Awake()
    {
        animator = GetComponent<Animator>();
        rigidbody2 = GetComponent<Rigidbody2D>();
    }
    // Update is called once per frame
    void Update()
    {
        if (Singleton<GameManager>.Instance.playerClone)
        {
            load();
            destroy();
        }
    }

    void load()
    {
        passEnemy();
        // delta only accumulates on frames where a player clone exists, so the wait pauses without
        // one.
        delta += Time.deltaTime;
        if (delta >= 1.15f && !status)
        {
            // status keeps this block from running again, so the walk starts and the velocity is
            // set only once.
            status = true;
            animator.SetBool("Walking", true);
            rigidbody2.velocity = new Vector2(-3, 0);
            delta = 0;
        }   
    }

    void destroy()
    {
        if(Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x - rigidbody2.position.x >17)
        {
            Destroy(gameObject);
        }
    }
    void passEnemy()
    {
        if (Singleton<GameManager>.Instance.playerClone && transform.position.x < Singleton<GameManager>.Instance.playerClone.transform.position.x && !isPass)
        {
            Singleton<GameManager>.Instance.addScore(3);
            isPass = true;
        }
    }
}
