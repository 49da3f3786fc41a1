/*
 * Deletes this prop once its Rigidbody2D trails the player's by more than 17 units.
 */
using UnityEngine;
using UnityEngine.UI;
public class prop9 : MonoBehaviour
{
	public int id;
	private bool isPass;
	// Update is called once per frame
	void Update()
	{
		if (GameManager.Instance.playerClone && GetComponent<Rigidbody2D>().position.x <
			GameManager.Instance.playerClone.gameObject.GetComponent<Rigidbody2D>().position.x - 17f)
		{
			Destroy(this.gameObject);
		}
		passEnemy();
	}
	/// <summary>
	/// Adds one point the first time the prop falls left of the player; isPass stops repeat awards.
	/// </summary>
	private void passEnemy()
	{
		if (GameManager.Instance.playerClone && transform.position.x < GameManager.Instance.playerClone.transform.position.x && !this.isPass)
		{
			GameManager.Instance.addScore(1);
			this.isPass = true;
		}
	}
}
