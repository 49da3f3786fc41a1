/*
 * Drives the game-over panel: it fills its current and best score texts when those TextControll
 * fields are set, hides itself and asks GameManager to restart, and saves a new best score to
 * PlayerPrefs only when the finished run beats the stored one.
 */
using UnityEngine;
using UnityEngine.UI;
public class GameOverMenuController : MonoBehaviour
{
    public TextControll _textGameoverScore;
    public TextControll _textBestScore;
    public void reStart()
    {
        this.gameObject.SetActive(false);
        Singleton<GameManager>.Instance.reStart();
    }
    public void setGameoverScore(string _score)
    {
        if (this._textGameoverScore)
        {
            this._textGameoverScore.editText(_score);
        }
    }
    public void setBestScore(string _score)
    {
        if (this._textBestScore)
        {
            this._textBestScore.editText(_score);
        }
    }
    public void resetBestScore(int last, int now)
    {
        if (now > last)
        {
            PlayerPrefs.SetInt(FreConsts.BEST_SCORE, now);
            PlayerPrefs.Save();
            Singleton<GameManager>.Instance.BestScore = now;
        }
    }
}
