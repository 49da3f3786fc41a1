// Each test starts from an empty scene, loads the example's scene and plays as Unity and a player would.
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Round
{
    protected readonly GameManager game;
    protected GameObject road;

    protected Round()
    {
        Engine.Clear();
        // Cleared before loading, so launch sees no saved best score.
        PlayerPrefs.DeleteAll();
        game = Scene.Load();
    }

    protected static void Run(float seconds) => Scene.Run(seconds);

    protected static T Find<T>() where T : Component => Object.FindObjectOfType<T>();

    protected static Rigidbody2D Body(Component c) => c.GetComponent<Rigidbody2D>();

    protected string ScoreText => game.scoreController._textScore.GetComponent<Text>().text;

    // Start is clicked; after the countdown the player lands on the road.
    protected player Begin()
    {
        Run(1 / 60f);
        Find<MainMenuContronler>().StartGame();
        while (!game.playerClone)
            Run(1 / 60f);
        road = Scene.Land(game);
        return game.playerClone;
    }

    /// <summary>
    /// The x is relative to the player's body; the y is absolute.
    /// </summary>
    protected T Spawn<T>(T prefab, float ahead, float y) where T : Component =>
        Object.Instantiate(prefab, new Vector2(Body(game.playerClone).position.x + ahead, y), Quaternion.identity);
}
