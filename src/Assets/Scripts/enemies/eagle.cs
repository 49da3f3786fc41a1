/*
 * Runs an eagle through states kept in status: 0 idle, 1 armed, 2 diving toward a point near the
 * player, 3 climbing back after nearing the ground, and 4 retreating while the game manager's
 * eagle_attack flag is off. Load writes the stored _speed to the velocity before any state
 * changes, so a new speed applies from the next frame. The eagle calls addScore(3) once when
 * passed. It is destroyed when the player is more than 17 units past it or when it leaves the band
 * of y -8 to 8.
 */
using UnityEngine;

public class eagle : MonoBehaviour
{
    
    public int id;
    [HideInInspector]
    private int status;
    private float _pos;
    private Vector2 _Target;
    private float _x;
    private float _y;
    public Vector2 _speed;
    private Rigidbody2D m_Rigidbody;
    private bool isPass;
    void Awake()
    {
        m_Rigidbody = GetComponent<Rigidbody2D>();
        _speed = new Vector2(0f, 0f);
    }
    // Update is called once per frame
    public void Update()
    {
        if(Singleton<GameManager>.Instance.playerClone)
        {
            Load();
            destroy();
        }
    }

    void Load()
    {
        passEnemy();
        m_Rigidbody.velocity = _speed;
        // Arming happens once the eagle is under 10 units ahead. randPosAttack then picks the gap,
        // between -5 and 10, at which the dive begins.
        if (status == 0 && m_Rigidbody.position.x - Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x<10)
        {
            status = 1;
            randPosAttack(); 
        }
        // A negative _pos means the dive starts only after the player has moved past the eagle.
        if(status == 1 && m_Rigidbody.position.x - Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x <= _pos) { 
            status = 2;
            randPosTarget();
            _x = Mathf.Abs(m_Rigidbody.position.x - _Target.x);
            _y = Mathf.Abs(m_Rigidbody.position.y - _Target.y);
            attack();
        }
        // -0.8 lies just above the target y of -0.9, so the eagle reverses as it nears the ground
        // line. Nothing here leaves state 3.
        if(status == 2 && m_Rigidbody.position.y < -0.8f)
        {
            status = 3;
            turnBack();
        }
        if (status == 2 && !Singleton<GameManager>.Instance.eagle_attack)
        {
            status = 4;
            turnBack();
            return;
        }
        // Reversing a second time restores the original dive direction once the flag turns back
        // on.
        if(status == 4 && Singleton<GameManager>.Instance.eagle_attack)
        {
            status = 2;
            turnBack();
        }
        
    }

    void attack()
    {
        if(m_Rigidbody.position.x > _Target.x)
        {
            // Example: a target 3 units away in x and 4 in y gives a length of 5, so _speed
            // becomes (-3.6, -4.8), a total of 6 toward the target.
            _speed.x = -6f * _x / Mathf.Sqrt(_x * _x + _y * _y) ;
        }
        else
        {
            // A 180 degree turn about y mirrors the eagle so it faces right when the target lies
            // to its right.
            m_Rigidbody.transform.rotation = Quaternion.Euler(new Vector3(0, -180, 0));
            _speed.x = 6f * _x / Mathf.Sqrt(_x * _x + _y * _y);
        }
        // The y component is always negative, so the dive always heads downward.
        _speed.y = -6f * _y / Mathf.Sqrt(_x * _x + _y * _y);
    }

    void turnBack()
    {
        _speed.y = _speed.y * -1f;
        _speed.x = _speed.x * -1f;
    }

    void randPosAttack()
    {
        _pos = Random.Range(-5f, 10f);
    }

    void randPosTarget()
    {
        // The target is 1 to 5 units ahead of the player on the ground line.
        _Target.x = Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x+ Random.Range(1f,5f);
        _Target.y = -0.9f;
    }

    void destroy()
    {
        if (Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x - m_Rigidbody.position.x > 17 || m_Rigidbody.position.y>8 || m_Rigidbody.position.y < -8)
        {
            Destroy(gameObject);
        }
    }
    
    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag("enemies"))
        {
            // After hitting another enemy, this collider becomes a trigger, so later contacts pass
            // through instead of colliding.
            gameObject.GetComponent<CapsuleCollider2D>().isTrigger = true;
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
