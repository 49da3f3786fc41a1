/*
 * Fires one arrow at the player. When the player is within 14 units it picks a random spawn point,
 * and within 4 units it spawns the arrow aimed to meet the player. It then keeps the arrow angled
 * along its flight, destroys it once it passes this object's x, and scores 2 the first time the
 * player overtakes.
 */
using UnityEngine;

public class arrow : MonoBehaviour
{
    public int id;
    public arrowAttack arrowPref;
    [HideInInspector]
    private Rigidbody2D rigidbody2;
    /// <summary>
    /// 0 is waiting, 1 means a spawn point is chosen, 2 means the arrow is fired; it never returns
    /// to 0, so only one arrow spawns.
    /// </summary>
    private int status;
    private float speed_x;
    private float speed_y;
    private float arrow_x;
    private float arrow_y;
    private arrowAttack _arrowClone;
    private Rigidbody2D _arrowAttackRig;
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
        }

    }

    void load()
    {
        passEnemy();
        if ((rigidbody2.position.x - Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x) < 14f && status == 0)
        {
            status = 1;
            randomArrowPos();
        }
        if ((rigidbody2.position.x - Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x) < 4f && status == 1)
        {
            instanceArrow();
            attack();
            status = 2;
        }
        rotation();
        destroy();
    }

    void randomArrowPos()
    {
        arrow_x = Random.Range(Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x, Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x + 4f);
        arrow_y = Random.Range(0f, 4.5f);
    }

    void attack()
    {
        float x_delta = rigidbody2.position.x - Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x;
        float speed_delta = Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().velocity.x;
        // t = x_delta / player speed is when the player reaches this object, and speed_x covers
        // the spawn-to-here gap in t; a gap of 6 with x_delta 4 and speed 8 gives t 0.5 and
        // speed_x 12.
        speed_x = speed_delta * (rigidbody2.position.x - arrow_x) / x_delta;
        // Vertical speed lifts the arrow from arrow_y to 5 above this object's y in time t under
        // acceleration gravityScale; y 0, arrow_y 2, gravityScale 1 and t 0.5 give (3 + 0.125) /
        // 0.5 = 6.25.
        speed_y = (rigidbody2.position.y + 5 - arrow_y + _arrowAttackRig.gravityScale * x_delta * x_delta / (speed_delta * speed_delta) / 2) * speed_delta / x_delta;
        _arrowAttackRig.velocity = new Vector2(speed_x, speed_y);
    }
    void instanceArrow()
    {
        _arrowClone =Instantiate(arrowPref,new Vector2 (arrow_x,arrow_y),Quaternion.Euler(0,0,30));
        _arrowAttackRig = _arrowClone.GetComponent<Rigidbody2D>();
    }

    void rotation()
    {
        if (_arrowClone)
        {
            // Aligns the arrow with its velocity so it follows its arc.
            _arrowAttackRig.transform.rotation = Quaternion.Euler(0, 0, Mathf.Atan2(_arrowAttackRig.velocity.y, _arrowAttackRig.velocity.x) * Mathf.Rad2Deg);
        }
    }

    void destroy()
    {
        if (_arrowClone && _arrowAttackRig.position.x > rigidbody2.position.x)
        {
            Destroy(_arrowClone.gameObject);
        }
    }
    void passEnemy() {
        if (Singleton<GameManager>.Instance.playerClone && transform.position.x < Singleton<GameManager>.Instance.playerClone.transform.position.x && !isPass)
        {
            Singleton<GameManager>.Instance.addScore(2);
            isPass = true;
        }
    }
}
