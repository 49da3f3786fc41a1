/*
 * Shows an integer score as decimal text through a TextControll, skipping when none is assigned.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreController : MonoBehaviour
{
    public TextControll _textScore;
    public void setTextScore(int _score)
    {
        if (_textScore)
            _textScore.editText(_score.ToString());
    }
}
