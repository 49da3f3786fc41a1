/*
 * Runs one game session as a singleton. On Start it loads or seeds the stored best score, spawns
 * the level, and creates the main, game-over and score menus, hiding the last two. startFirst runs
 * a coroutine that shows the score and the countdown object, then after spawnTime seconds spawns
 * or re-enables the player and adds two deathzones. Each frame the camera follows the player until
 * game over. reStart, reached from the game-over menu, saves the best score, destroys tagged
 * objects, zeroes the score and starts a new run and level.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GameManager : Singleton<GameManager>
{
	private deathzone deathzoneUp;
	private deathzone deathzoneDown;
	private int Game_status;
	[HideInInspector]
	public float spawnTime = 3f;
	public player playerPrefab;
	public road_1 roadPrefab;
	public deathzone deathzoneupPref;
	public deathzone deathzonedownPref;
	public background_script bk_prefab;
	public level_1 lv1Prefab;
	public int gameLevel = 1;
	public go go321;
	public MainMenuContronler mainMenuPref;
	public GameOverMenuController GameOverMenuPref;
	public ScoreController ScorePrefab;
	public CamController mainCam;
	public bool eagle_attack;
	public bool isLoad;
	MainMenuContronler mainMenu;
	GameOverMenuController GameOverMenu;
	private int m_score = 0;
	private int _bestScore = 0;

	public int Score
	{
		get => m_score;
		set => m_score = value;
	}
	private bool m_isGameover = false;
	private bool m_isGamebegun = false;

	public bool IsGameover
	{
		get => m_isGameover;
		set => m_isGameover = value;
	}
	public bool IsGamebegun => m_isGamebegun;
	public int BestScore
	{
		get => _bestScore;
		set => _bestScore = value;
	}

	public go go_clone;
	public player playerClone;
	level_1 lv1;
	public ScoreController scoreController;

	public override void Awake()
	{
		MakeSingleton(false);
	}
	public override void Start()
	{
		base.Start();
		roadInit();
	}

	// Update is called once per frame
	public override void Update()
	{
		base.Update();
		load();
	}

	private void load()
	{
		if (this.playerClone && !this.m_isGameover)
		{
			this.moveCam(this.playerClone.gameObject.transform.position.x);
		}
		// Keeps the score display hidden on every frame while the game-over flag is set.
		if (this.m_isGameover && this.scoreController)
		{
			this.scoreController.gameObject.SetActive(false);
		}
	}
	private void returnScore()
	{

	}
	private void roadInit()
	{
		// On first launch the key is seeded with 0, so later reads and resetBestScore always find
		// a value.
		if (PlayerPrefs.HasKey(FreConsts.BEST_SCORE))
		{
			this.BestScore = PlayerPrefs.GetInt(FreConsts.BEST_SCORE, 0);
		}
		else
		{
			PlayerPrefs.SetInt(FreConsts.BEST_SCORE, 0);
			PlayerPrefs.Save();
			this.BestScore = PlayerPrefs.GetInt(FreConsts.BEST_SCORE, 0);
		}

		// spawn level

		levelControler();

		// spawn menu
		if (this.mainMenuPref && !this.m_isGamebegun)
		{
			this.mainMenu = Instantiate(this.mainMenuPref, new Vector2(0, 0), Quaternion.identity);
		}
		if (this.GameOverMenuPref)
		{
			this.GameOverMenu = Instantiate(this.GameOverMenuPref, new Vector2(0, 0), Quaternion.identity);
			// Both panels start hidden; showGameOverMenu and StartGame turn them on when needed.
			this.GameOverMenu.gameObject.SetActive(false);
		}
		if (this.ScorePrefab)
		{
			this.scoreController = Instantiate(this.ScorePrefab, new Vector2(0, 0), Quaternion.identity);
			this.scoreController.gameObject.SetActive(false);
		}
	}
	public void startFirst()
	{
		StartCoroutine(StartGame());
	}
	/// <summary>
	/// Uses scoreController without a null check, so it must exist first. On restarts it reuses the
	/// existing countdown and player objects and sets the player's collider back to solid.
	/// </summary>
	IEnumerator StartGame()
	{
		// spawn ScorePref
		this.scoreController.gameObject.SetActive(true);
		this.scoreController.setTextScore(0);
		// spawn 3 2 1
		this.m_isGamebegun = true;
		if (this.go_clone)
		{
			this.go_clone.gameObject.SetActive(true);
		}
		else if (this.go321)
		{
			this.go_clone = Instantiate(this.go321, new Vector2(0, 0), Quaternion.identity);
		}

		// The player and deathzones appear only after the countdown delay of spawnTime seconds,
		// which is 3 by default.
		yield return new WaitForSeconds(spawnTime);
		if (this.playerClone)
		{
			this.playerClone.gameObject.SetActive(true);
			this.playerClone.gameObject.GetComponent<BoxCollider2D>().isTrigger = false;
		}
		else if (this.playerPrefab)
		{
			this.playerClone = Instantiate(this.playerPrefab, new Vector2(-5, 0), Quaternion.identity);
		}
		if (this.deathzoneupPref)
		{
			this.deathzoneUp = Instantiate(this.deathzoneupPref, new Vector2(0, 5.6f), Quaternion.identity);

		}
		if (this.deathzonedownPref)
		{
			this.deathzoneDown = Instantiate(this.deathzonedownPref, new Vector2(0, -5.6f), Quaternion.identity);

		}
	}
	/// <summary>
	/// The camera target sits 8 units ahead of the player, e.g. a player at x 10 lerps the camera
	/// toward 18.
	/// </summary>
	public void moveCam(float playerPosX)
	{
		if (this.mainCam)
		{
			this.mainCam.LerpTriger(playerPosX + 8);
		}
	}
	public void resetCam(float ps)
	{
		this.mainCam.Tranf(ps);
	}

	private void levelControler()
	{
		lv1 = Instantiate(this.lv1Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		lv1.start(this.roadPrefab, this.bk_prefab);
	}
	public void showGameOverMenu()
	{
		// The best shown is the larger of the stored best and this run, e.g. best 12 and score 15
		// shows 15, before resetBestScore saves it.
		this.GameOverMenu.setBestScore(Mathf.Max(this.BestScore, this.Score).ToString());
		this.GameOverMenu.setGameoverScore(this.Score.ToString());
		this.GameOverMenu.gameObject.SetActive(true);
	}
	/// <summary>
	/// Order matters here. The game-over flag is set first, so addScore ignores points during
	/// teardown. resetBestScore reads Score before it is zeroed. Tagged objects are removed before
	/// levelControler spawns a fresh level.
	/// </summary>
	public void reStart()
	{
		this.m_isGameover = true;
		this.playerClone.transform.position = new Vector2(-5f, 0);
		this.playerClone.gameObject.SetActive(false);
		// The player was just moved to x -5, so the camera is reset to 3.
		this.resetCam(this.playerClone.transform.position.x + 8f);
		this.GameOverMenu.resetBestScore(this.BestScore, this.Score);
		delGameObj();

		this.Score = 0;
		this.scoreController.setTextScore(this.Score);
		this.go_clone.isPass = false;
		this.m_isGameover = false;
		this.startFirst();

		this.levelControler();

	}
	/// <summary>
	/// Destroy takes effect at the end of the frame, so the objects found here still exist while
	/// the rest of reStart runs.
	/// </summary>
	private void delGameObj()
	{
		foreach (GameObject i in GameObject.FindGameObjectsWithTag("enemies"))
		{
			Destroy(i);
		}
		foreach (GameObject i in GameObject.FindGameObjectsWithTag("god"))
		{
			Destroy(i);
		}
		foreach (GameObject i in GameObject.FindGameObjectsWithTag("toxic"))
		{
			Destroy(i);
		}
		foreach (GameObject i in GameObject.FindGameObjectsWithTag(TagConst.ROAD))
		{
			Destroy(i);
		}
		foreach (GameObject i in GameObject.FindGameObjectsWithTag("level"))
		{
			Destroy(i);
		}
		foreach (GameObject i in GameObject.FindGameObjectsWithTag("propEnv"))
		{
			Destroy(i);
		}
	}
	/// <summary>
	/// Points are ignored while the game-over flag is set.
	/// </summary>
	public void addScore(int point)
	{
		if (!this.m_isGameover)
		{
			this.Score += point;
			this.scoreController.setTextScore(this.Score);
		}
	}
}
