/*
 * Spawns one EmissaryOfGod 13 units ahead of the player, at y 0. The spawn happens when the player
 * reaches this object's x while the game manager's eagle_attack flag is set and status is still 0.
 * Once status leaves 0, no further spawn happens. The object destroys itself when the player is
 * more than 17 units past it.
 */
using UnityEngine;

public class god : MonoBehaviour
{
    public int id;
    public EmissaryOfGod EmissaryPref;
    [HideInInspector]
    private Rigidbody2D rigidbody2;
    private int status;
    private EmissaryOfGod _emissary;
    // Start is called before the first frame update
    void Start()
    {
        
    }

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
    {
        if (Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x >= rigidbody2.position.x && Singleton<GameManager>.Instance.eagle_attack && status == 0)
        {
            status = 1;
            attack();
        }
        // Once the player is more than half a unit past, status becomes 2 even if nothing spawned.
        // An eagle_attack flag that turns on after that no longer triggers a spawn.
        if (Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x - rigidbody2.position.x > 0.5)
        {
            status = 2;
        }
    }
    void attack()
    {
        // The spawn lands 13 units ahead of the player, outside the 5-unit range at which the
        // emissary begins to move.
        _emissary = Instantiate(EmissaryPref, new Vector2(Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x+13,0),Quaternion.identity);
    }

    void destroy()
    {
        if (Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x - rigidbody2.position.x > 17)
        {
            Destroy(gameObject);
        }
    }
}
