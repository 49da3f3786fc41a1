/*
 * Caches this object's Rigidbody2D on Awake and provides a private method that destroys the
 * object.
 */
using UnityEngine;

public class background_script : MonoBehaviour
{
    public int id;
    private Rigidbody2D m_Rigidbody;
    Vector2 _speed;

    void Awake()
    {
        m_Rigidbody = GetComponent<Rigidbody2D>();
    }

    void desTroy()
    {
        Destroy(gameObject);
    }
}
