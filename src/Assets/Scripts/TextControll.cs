/*
 * Caches the sibling Text in Awake, so editText works only after Awake.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextControll : MonoBehaviour
{
    [HideInInspector]
    Text _text;
    void Awake()
    {
        _text = GetComponent<Text>();
    }

    public void editText(string s)
    {
        _text.text = s;
    }
}
