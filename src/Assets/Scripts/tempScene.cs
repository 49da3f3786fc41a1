/*
 * On Awake, sets the shared GameManager's isLoad flag to true.
 */
using UnityEngine;

public class tempScene : MonoBehaviour
{
    private void Awake()
    {
        Singleton<GameManager>.Instance.isLoad = true;
    }
}
