/*
 * Declares empty Start and Update methods and has no behaviour.
 */
using UnityEngine;

public class numberScore : MonoBehaviour {

    void Start()
    {
    }

    void Update()
    {
    }
}
