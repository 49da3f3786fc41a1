/*
 * Caches its Rigidbody2D on Awake; desTroy removes the whole object.
 */
using UnityEngine;

public class road_1 : MonoBehaviour
{
    public int id;
    Rigidbody2D m_Rigidbody;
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
