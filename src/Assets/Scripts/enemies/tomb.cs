/*
 * Turns a tomb into a zombie. When a Player-tagged object collides with it, the tomb is destroyed
 * and a zombie prefab is spawned 12 units ahead of the player at y 0. The tomb also removes itself
 * once the player is more than 17 units past it.
 */
using UnityEngine;

public class tomb : MonoBehaviour
{
    public int id;
    public zombie zombiePref;
    [HideInInspector]
    private zombie _zombie;
    private int status;
    private Rigidbody2D rigidbody2;

    void Awake()
    {
        rigidbody2 = GetComponent<Rigidbody2D>();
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
    { }
    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag("Player"))
        {
            // Destroy is deferred to the end of the frame, so the spawn on the next line still
            // runs.
            Destroy(gameObject);
            _zombie = Instantiate(zombiePref, new Vector2(Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x + 12f, 0), Quaternion.identity);
        }
    }

    void destroy()
    {
        if(Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x - rigidbody2.position.x > 17)
        {
            Destroy(gameObject);
        }
    }
}
