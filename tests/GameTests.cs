using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameTests : Round
{
    /// <summary>
    /// Sorted ascending, so arrays compare whatever order the objects are found in.
    /// </summary>
    static float[] Xs(string tag) => Xs(GameObject.FindGameObjectsWithTag(tag));

    static float[] Xs(IEnumerable<GameObject> objects) => objects.Select(g => g.transform.position.x).OrderBy(x => x).ToArray();

    static float[] Backgrounds() => Xs(GameObject.FindGameObjectsWithTag("level").Where(g => g.GetComponent<background_script>() != null));

    /// <summary>
    /// Objects with a deathzone component carry one of these tags, so they are filtered out.
    /// </summary>
    static GameObject[] Enemies() =>
        GameObject.FindGameObjectsWithTag("enemies").Concat(GameObject.FindGameObjectsWithTag("god")).Concat(GameObject.FindGameObjectsWithTag("toxic"))
            .Where(g => g.GetComponent<deathzone>() == null).ToArray();

    static string Label(TextControll label) => label.GetComponent<Text>().text;

    [Fact]
    public void Launch_shows_the_menu_and_lays_out_the_level()
    {
        Run(1 / 60f);

        Assert.NotNull(Find<MainMenuContronler>());
        Assert.Equal(new[] { -32f, 0, 32 }, Xs("road"));
        Assert.Equal(new[] { 0f, 17, 34 }, Backgrounds());
        Assert.Equal(0, game.BestScore);
        // Launch writes the best score key even when none was saved.
        Assert.True(PlayerPrefs.HasKey("best_score"));
    }

    [Fact]
    public void Launch_reads_the_saved_best_score()
    {
        PlayerPrefs.SetInt("best_score", 12);
        Run(1 / 60f);
        Assert.Equal(12, game.BestScore);
    }

    [Fact]
    public void Start_brings_the_player_after_the_countdown()
    {
        Run(1 / 60f);
        Find<MainMenuContronler>().StartGame();
        float clicked = Time.time;
        Run(1 / 60f);

        Assert.Null(Find<MainMenuContronler>());
        Assert.Equal("0", ScoreText);
        Assert.NotNull(Find<go>());
        while (!game.playerClone)
            Run(1 / 60f);
        // The countdown takes 3 s; the extra 0.02 allows for frame steps.
        Assert.InRange(Time.time - clicked, 3f, 3.02f);
        Assert.Equal(new Vector2(-5, 0), Body(game.playerClone).position);
        // Only two objects carry the enemies tag at this point, at y -5.6 and 5.6.
        Assert.Equal(new[] { -5.6f, 5.6f },
            GameObject.FindGameObjectsWithTag("enemies").Select(g => g.transform.position.y).OrderBy(y => y));
    }

    [Fact]
    public void Space_charges_a_jump_and_releasing_it_jumps()
    {
        player p = Begin();
        Rigidbody2D body = Body(p);
        Run(1 / 60f);
        Assert.Equal(new Vector2(4, 0), body.velocity);

        Engine.Press(KeyCode.Space);
        Run(2 / 60f);
        Assert.True(p.GetComponent<Animator>().GetBool("holding"));
        Assert.False(game.eagle_attack);
        Assert.InRange(p.jumpForce.y, p.minForceY, p.maxForceY);
        Run(2);
        Assert.Equal(p.maxForceY, p.jumpForce.y);

        Engine.Release(KeyCode.Space);
        Run(1 / 60f);
        // Release sets the vertical speed to the charged force and keeps the running speed of 4.
        Assert.Equal(new Vector2(4, p.maxForceY), body.velocity);
    }

    [Fact]
    public void Leaving_the_road_while_running_falls()
    {
        player p = Begin();
        Run(1 / 60f);
        Engine.EndContact(p.gameObject, GameObject.FindGameObjectsWithTag("road").First(r => r.transform.position.x == 0));

        // Checked with no frame run, so leaving the road sets this velocity at once.
        Assert.Equal(4.8, Body(p).velocity.x, 3);
        Assert.Equal(-3.2, Body(p).velocity.y, 3);
        Run(1 / 60f);
        Assert.True(p.GetComponent<Animator>().GetBool("failling"));
    }

    [Fact]
    public void Roads_and_backgrounds_recycle_ahead_of_the_player()
    {
        Rigidbody2D body = Body(Begin());
        while (Xs("road").Max() < 40)
            Run(1 / 60f);

        float x = body.position.x;
        // The road at -32 has moved to 64 ahead of the player, past the road at 32.
        Assert.Equal(new[] { 0f, 32, x + 64 }, Xs("road"));
        Assert.Equal(4, Enemies().Length);
        // Enemy and scenery slots span -15 to +13 and -12.6 to +13.8 around the road at 32.
        Assert.All(Enemies(), e => Assert.InRange(e.transform.position.x, 32 - 15f, 32 + 13f));
        Assert.InRange(Xs("propEnv").Length, 1, 20);
        Assert.All(Xs("propEnv"), px => Assert.InRange(px, 32 - 12.6f, 32 + 13.8f));

        while (Backgrounds().Max() < 40)
            Run(1 / 60f);
        Assert.Equal(new[] { 17f, 34, body.position.x + 34 }, Backgrounds());
    }

    [Fact]
    public void Passing_an_object_scores_its_points()
    {
        Rigidbody2D body = Body(Begin());
        while (body.position.x <= 0)
            Run(1 / 60f);
        Run(1 / 60f);
        Assert.Equal(2, game.Score);

        Spawn(game.lv1Prefab.propPrefab, -1, 0);
        Run(1 / 60f);
        Spawn(game.lv1Prefab.eaglePrefab, -1, 3);
        Run(1 / 60f);
        // Passing the prop and the eagle together adds 4 to the 2 already scored.
        Assert.Equal(6, game.Score);
        Assert.Equal("6", ScoreText);

        // Touching the prop ends the round, so a later pass adds nothing.
        Engine.Contact(game.playerClone.gameObject, Spawn(game.lv1Prefab.propPrefab, 1, 0).gameObject);
        Run(1 / 60f);
        Spawn(game.lv1Prefab.propPrefab, -1, 0);
        Run(1 / 60f);
        Assert.Equal(6, game.Score);
    }

    [Fact]
    public void Touching_an_enemy_ends_the_round()
    {
        player p = Begin();
        Run(2);
        Engine.Contact(p.gameObject, Spawn(game.lv1Prefab.propPrefab, 1, 0).gameObject);
        Run(2 / 60f);

        Assert.True(game.IsGameover);
        GameOverMenuController menu = Find<GameOverMenuController>();
        Assert.NotNull(menu);
        Assert.Equal("2", Label(menu._textGameoverScore));
        Assert.Equal("2", Label(menu._textBestScore));
        // After the touch the score display is hidden and the camera stops.
        Assert.False(game.scoreController.gameObject.activeSelf);
        float cam = game.mainCam.transform.position.x;
        Run(1);
        Assert.Equal(cam, game.mainCam.transform.position.x);
    }

    // Off the road, a glancing touch holds nothing up: the player is still falling when it dies.
    [Fact]
    public void Touching_an_enemy_in_a_fall_ends_the_round()
    {
        player p = Begin();
        Engine.EndContact(p.gameObject, road);
        GameObject enemy = Spawn(game.lv1Prefab.propPrefab, 0.5f, 0).gameObject;
        Engine.Contact(p.gameObject, enemy);
        Engine.EndContact(p.gameObject, enemy);
        Run(1 / 60f);

        Assert.True(game.IsGameover);
        Assert.NotNull(Find<GameOverMenuController>());
    }

    [Fact]
    public void Falling_below_the_world_ends_the_round()
    {
        Run(1 / 60f);
        Find<MainMenuContronler>().StartGame();
        // With no landing, the player falls for about 1.5 s after the 3 s countdown.
        Run(4.5f);
        Assert.True(game.IsGameover);
    }

    void Die()
    {
        Engine.Contact(game.playerClone.gameObject, Spawn(game.lv1Prefab.propPrefab, 1, 0).gameObject);
        Run(1);
        Find<GameOverMenuController>().reStart();
    }

    [Fact]
    public void Restart_saves_a_better_score_and_plays_a_new_round()
    {
        Begin();
        Run(2);
        Spawn(game.lv1Prefab.propPrefab, -1, 0);
        Run(1 / 60f);
        level_1 oldLevel = Find<level_1>();
        GameObject[] oldRoads = GameObject.FindGameObjectsWithTag("road");
        Die();

        // The round scored 2 on the road and 1 for the passed prop, so 3 is saved.
        Assert.Equal(3, PlayerPrefs.GetInt("best_score", 0));
        Assert.Equal(0, game.Score);
        Assert.Equal("0", ScoreText);
        Run(1 / 60f);
        // The old level is gone only a frame after restart.
        Assert.False(oldLevel);
        Assert.Empty(GameObject.FindGameObjectsWithTag("enemies"));
        Assert.Empty(GameObject.FindGameObjectsWithTag("propEnv"));
        Assert.DoesNotContain(GameObject.FindGameObjectsWithTag("road"), r => oldRoads.Contains(r));
        Assert.Equal(new[] { -32f, 0, 32 }, Xs("road"));
        Assert.Equal(new[] { 0f, 17, 34 }, Backgrounds());

        while (!game.playerClone.gameObject.activeSelf)
            Run(1 / 60f);
        Assert.Equal(new Vector2(-5, 0), Body(game.playerClone).position);
        Scene.Land(game);
        Run(2);
        Assert.Equal(new Vector2(4, 0), Body(game.playerClone).velocity);
        Assert.Equal(2, game.Score);
        Assert.Null(Find<GameOverMenuController>());

        Die();
        // The second round scores only 2, so the saved 3 stays.
        Assert.Equal(3, PlayerPrefs.GetInt("best_score", 0));
        Assert.Equal(3, game.BestScore);
        Run(1 / 60f);
        Assert.Equal(new[] { 0f, 17, 34 }, Backgrounds());
    }

    [Fact]
    public void Camera_and_death_zones_follow_the_player()
    {
        Rigidbody2D body = Body(Begin());
        Run(1);
        // The camera has moved off 0 but stays within 8 ahead of the player.
        Assert.InRange(game.mainCam.transform.position.x, 0.1f, body.position.x + 8);

        Rigidbody2D zone = Body(Find<deathzone>());
        while (zone.position.x == 0)
            Run(1 / 60f);
        Assert.Equal(body.position.x, zone.position.x);
    }
}
