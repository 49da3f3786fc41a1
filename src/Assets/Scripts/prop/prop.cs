/*
 * Calls addScore(1) once when the player moves past this prop and destroys the prop when it is
 * more than 17 units behind the player. This runs only while the game manager holds a player
 * clone.
 */
using UnityEngine;

public class prop : MonoBehaviour
{
    public int id;
    [HideInInspector]
    private bool isPass;

    // Update is called once per frame
    void Update()
    {
        if (Singleton<GameManager>.Instance.playerClone)
        {
            if (gameObject.GetComponent<Rigidbody2D>().position.x < Singleton<GameManager>.Instance.playerClone.gameObject.GetComponent<Rigidbody2D>().position.x - 17f)
            {
                // Destroy takes effect at the end of the frame, so passEnemy below still runs on
                // this frame.
                Destroy(gameObject);
            }
            passEnemy();
        }
    }
    void passEnemy()
    {
        if (Singleton<GameManager>.Instance.playerClone && transform.position.x < Singleton<GameManager>.Instance.playerClone.transform.position.x && !isPass)
        {
            Singleton<GameManager>.Instance.addScore(1);
            isPass = true;
        }
    }
}
