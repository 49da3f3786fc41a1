/*
 * Slug enemy that waits until the player is within 14 units, then crawls left at 1.2 units/s with
 * the vertical speed from _speed. Walking off a ROAD collider switches it to falling, which pauses
 * its movement and scoring until any new collision. It is destroyed 17 units behind the player and
 * scores 2 when overtaken.
 */
using UnityEngine;

public class slugScript : MonoBehaviour
{
    public int id;
    public Vector2 _speed;
    private Rigidbody2D m_Rigidbody;
    private bool isFailing;
    bool status;
    private bool isPass;
    void Awake()
    {
        m_Rigidbody = GetComponent<Rigidbody2D>();
        m_Rigidbody.velocity = new Vector2(0f, 0f);
    }
    // Update is called once per frame
    public void Update()
    {
        if(Singleton<GameManager>.Instance.playerClone)
        {
            if (!isFailing)
            {
                Load();
            }
            destroy();
        }
    }

    void Load()
    {
        passEnemy();
        if (m_Rigidbody.position.x - Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x < 14f && status == false)
        {
            status = true;
        }
        if(m_Rigidbody != null && status)
        {
            // x is forced to -1.2 every frame, so only the inspector's y component of _speed takes
            // effect.
            _speed.x = -1.2f;
            m_Rigidbody.velocity = _speed;
        }  
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        // Any contact, not only a ROAD one, ends falling.
        isFailing = false;   
    }

    private void OnCollisionExit2D(Collision2D collision)
    {
        if(collision.gameObject.CompareTag(TagConst.ROAD))
        {
            isFailing = true;
            m_Rigidbody.velocity = new Vector2(-1.2f, -3f);
        }
    }

    void destroy()
    {
        if(Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x - m_Rigidbody.position.x > 17)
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
