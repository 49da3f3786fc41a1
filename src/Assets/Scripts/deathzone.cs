/*
 * Keeps this body trailing the player along x. Once the game manager holds a player clone, the
 * first frame looks up the clone's Rigidbody2D. After that, whenever the player is more than 8
 * units ahead, this body's x jumps to the player's x and its y is kept.
 */
using UnityEngine;

public class deathzone : MonoBehaviour
{
    [HideInInspector]
    private Rigidbody2D player_Rig;
    Rigidbody2D rigidbody2;
    bool seted;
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
        if(Singleton<GameManager>.Instance.playerClone)
        {
            // The lookup runs only once, because seted is set before it. If the clone has no
            // Rigidbody2D at that moment, player_Rig stays null and load never runs.
            if (!seted)
            {
                seted = true;
                player_Rig = Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>();
            }
            if(player_Rig)
            {
                load();
            }
        }
    }

    void load()
    {
        // Example: with the player at x 20 and this body at 11, the gap is 9, which is more than
        // 8, so x jumps to 20. At a gap of exactly 8 nothing moves.
        if(player_Rig.position.x - rigidbody2.position.x >8)
        rigidbody2.position = new Vector2(player_Rig.position.x, rigidbody2.position.y);
    }
}
