using UnityEngine;

/// <summary>
/// Attached as a component; Start and Update are both empty.
/// </summary>
public class AudioController : MonoBehaviour
{
    // Start is called before the first frame update
    private void Start()
    {

    }

    // Update is called once per frame
    private void Update()
    {
        
    }
}
