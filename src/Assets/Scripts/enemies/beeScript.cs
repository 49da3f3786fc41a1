/*
 * Moves a bee that stays still until it is less than 14 units ahead of the player, then jitters
 * leftward with a new random velocity every frame. It calls addScore(2) once when the player
 * passes it. It destroys itself when the player is more than 17 units beyond it. All of this runs
 * only while a player clone exists.
 */
using UnityEngine;

public class beeScript : MonoBehaviour
{
    public int id;

    [HideInInspector]
    private Vector2 _speed;
    Rigidbody2D m_Rigidbody;
    bool status;
    private bool isPass;
    void Awake()
    {
        m_Rigidbody = GetComponent<Rigidbody2D>();
        m_Rigidbody.velocity = Vector2.zero;
    }
    // Update is called once per frame
    public void Update()
    {
        if (Singleton<GameManager>.Instance.playerClone!=null)
        {
            Load();
            destroy();
        }
    }

    void Load()
    {
        passEnemy();
        if (m_Rigidbody.position.x - Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x < 14f && status == false)
        {
            // status latches to true and is never reset, so the bee keeps moving even if the
            // player later falls back.
            status=true;
        }
        if (m_Rigidbody != null && status)
        {
            // Float Random.Range gives x between -14 and 6, averaging -4, and y between -10 and
            // 10. The bee therefore drifts left on average while shaking.
            _speed.x = -4f + Random.Range(-10f,10f);
            _speed.y = Random.Range(-10f, 10f);
            m_Rigidbody.velocity = _speed;
        }
    }

    void destroy()
    {
        if (Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x - m_Rigidbody.position.x > 17)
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
