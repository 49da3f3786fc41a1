/*
 * Opossum enemy that falls until it comes within 14 units of the player, then runs left at 3
 * units/s. Once the player gets more than 2 units past it, it turns round and chases right, moving
 * slower while it is more than 1 unit below the player. Leaving a ROAD or touching leftRoad drops
 * it out of this logic. It scores 3 when overtaken and is destroyed 17 units behind the player.
 */
using UnityEngine;

public class opossum : MonoBehaviour
{
    public int id;
    /// <summary>
    /// 3 dormant, 0 running left, 1 chasing fast, 2 chasing slow, 4 falling; status 4 matches no
    /// branch in load, so it is final.
    /// </summary>
    int status = 3;
    [HideInInspector]
    private Rigidbody2D rigidbody2;
    private const float speed = -3;
    private bool isPass;
    // Start is called before the first frame update
    void Start()
    {
        
    }
    void Awake()
    {
        rigidbody2 = GetComponent<Rigidbody2D>();
        rigidbody2.velocity = new Vector2(0,speed);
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
        if (rigidbody2.position.x - Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x < 14f && status == 3)
        {
            status = 0;
        }
        if(status == 0)
        {
            rigidbody2.velocity = new Vector2(speed,0);
        }
        // speed + 1 is -2, so this fires once the player is more than 2 units past; the chase
        // speed -speed + 2 is 5 units/s.
        if ((rigidbody2.position.x - Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x )<speed + 1 && status == 0)
        {
            status = 1;
            gameObject.transform.rotation = Quaternion.Euler(new Vector3(0,-180,0));
            rigidbody2.velocity = new Vector2(-speed + 2, 0);
            
        }
        if (status==1)
        {
            if(rigidbody2.position.y - Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.y < -1f)
            {
                status = 2;
                // -speed - 1 gives 4 units/s, one slower than the chase on level ground.
                rigidbody2.velocity = new Vector2(-speed - 1, 0);
            }
        }else if(status==2)
        {
            if (rigidbody2.position.y - Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.y > -1f)
            {
                status = 1;
                rigidbody2.velocity = new Vector2(-speed +2, 0);
            }
        }
    }
    void destroy()
    {
        if (Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x - rigidbody2.position.x > 17f)
        {
            Destroy(gameObject);
        }
    }
    private void OnCollisionExit2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag(TagConst.ROAD))
        {
            status = 4;
            // Keeps the horizontal speed but forces a 3 units/s drop.
            rigidbody2.velocity = new Vector2(rigidbody2.velocity.x, speed);
        }
    }
    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag("leftRoad"))
        {
            status = 4;
            rigidbody2.velocity = new Vector2(rigidbody2.velocity.x, speed);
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
