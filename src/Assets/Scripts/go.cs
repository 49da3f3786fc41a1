/*
 * Each frame, checks whether the player clone has passed this object's x position, and then adds
 * two points once.
 */
using UnityEngine.UI;
using UnityEngine;

public class go : prp
{
	public bool isPass;
	// Update is called once per frame
	void Update()
	{
		passEnemy();
	}
	private void passEnemy()
	{
		if (Singleton<GameManager>.Instance.playerClone && transform.position.x < Singleton<GameManager>.Instance.playerClone.transform.position.x && !this.isPass)
		{
			Singleton<GameManager>.Instance.addScore(2);
			// Latching stops the award from repeating on every later frame.
			this.isPass = true;
		}
	}
}
