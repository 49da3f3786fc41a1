/*
 * Each frame, destroys this object once its Rigidbody2D x is over 17 left of the camera, e.g.
 * camera 30 and x 12.9.
 */
using UnityEngine;

public class prp : MonoBehaviour
{
    public int id;
    void Update()
    {
        if (Singleton<GameManager>.Instance.mainCam)
            if (gameObject.GetComponent<Rigidbody2D>().position.x < Singleton<GameManager>.Instance.mainCam.transform.position.x - 17)
                Destroy(gameObject);
    }
}
