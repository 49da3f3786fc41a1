/*
 * Drives an enemy that starts moving left at 5 units per second once it is less than 5 units ahead
 * of the player. It calls addScore(3) once when the player passes it. It destroys itself when the
 * player is more than 17 units past it. All of this runs only while the game manager holds a
 * player clone.
 */
using UnityEngine;

public class EmissaryOfGod : MonoBehaviour
{
    [HideInInspector]
    private Rigidbody2D rigidbody2;
    private bool isPass;
    void Awake()
    {
        rigidbody2 = GetComponent<Rigidbody2D>();
    }
    // Start is called before the first frame update
    void Start()
    {
        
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
        // The gap is this x minus the player's x, so it is also below 5 whenever the enemy is
        // behind the player. The velocity is rewritten to (-5, 0) on every such frame.
        if ((rigidbody2.position.x -Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x)<5f)
        {
            attack();
        }
        
    }

    void attack()
    {
        rigidbody2.velocity = new Vector2(-5,0);
    }

    void destroy()
    {
        if(Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x - rigidbody2.position.x > 17)
        {
            Destroy(gameObject);
        }
    }
    void passEnemy()
    {
        if (Singleton<GameManager>.Instance.playerClone && transform.position.x < Singleton<GameManager>.Instance.playerClone.transform.position.x && !isPass)
        {
            Singleton<GameManager>.Instance.addScore(3);
            // isPass keeps the score from being added again on later frames.
            isPass = true;
        }
    }
}
