/*
 * Hides its own menu object, then calls startFirst on the shared GameManager.
 */
using UnityEngine;

public class MainMenuContronler : MonoBehaviour
{
    public void StartGame()
    {
        gameObject.SetActive(false);
        Singleton<GameManager>.Instance.startFirst();
    }
}
