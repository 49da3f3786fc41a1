/*
 * Each frame until game over, eases the camera's x toward the target set by LerpTriger; Tranf
 * snaps x instead, and y and z never change.
 */
using UnityEngine;

public class CamController : MonoBehaviour
{
    public float lerpTime;
    public float xOffset;
    private float m_lerpDist;

    private void Update()
    {
        if (!Singleton<GameManager>.Instance.IsGameover)
        {
            MoveLerp();
        }
    }

    void MoveLerp()
    {

        // Closes lerpTime*deltaTime of the remaining gap per frame; lerpTime 5 at 0.02 s per frame
        // closes 10% of it.
        float newPosX = Mathf.Lerp(transform.position.x, m_lerpDist, lerpTime * Time.deltaTime);
        transform.position = new Vector3(newPosX, transform.position.y, transform.position.z);
    }

    public void Tranf(float ps)
    {
        transform.position = new Vector3(ps, transform.position.y, transform.position.z);
    }

    public void LerpTriger(float dist)
    {
        m_lerpDist = dist;
    }
}
