using System;
using UnityEngine;
using Xunit;

public class EnemyTests : Round
{
    level_1 Level => game.lv1Prefab;

    /// <summary>
    /// Positive when the component lies ahead of the player in x.
    /// </summary>
    float Ahead(Component c) => Body(c).position.x - Body(game.playerClone).position.x;

    [Fact]
    public void Bee_flies_off_at_random_once_the_player_is_near()
    {
        Begin();
        Rigidbody2D far = Body(Spawn(Level.beePrefab, 30, 1));
        Rigidbody2D near = Body(Spawn(Level.beePrefab, 13, 1));
        // The near bee's velocity must differ between two frames, so it is redrawn while the
        // player is near; the far bee never moves.
        Run(1 / 60f);
        Vector2 first = near.velocity;
        Run(1 / 60f);

        Assert.Equal(Vector2.zero, far.velocity);
        Assert.NotEqual(first, near.velocity);
        Assert.InRange(near.velocity.x, -14, 6);
        Assert.InRange(near.velocity.y, -10, 10);
    }

    [Fact]
    public void Eagle_dives_ahead_of_the_player_and_turns_back_while_Space_is_held()
    {
        Begin();
        Rigidbody2D eagle = Body(Spawn(Level.eaglePrefab, 9, 3));
        while (eagle.velocity.y == 0)
            Run(1 / 60f);

        Vector2 dive = eagle.velocity;
        Assert.Equal(6, Math.Sqrt(dive.x * dive.x + dive.y * dive.y), 3);
        // This is the x where the dive line reaches y -0.9. A dive of (3.6, -4.8) from y 3 drops
        // 3.9 in 0.8125 s and lands 2.925 further on.
        float target = eagle.position.x + dive.x * (eagle.position.y + 0.9f) / -dive.y;
        float player = Body(game.playerClone).position.x;
        Assert.InRange(target, player + 0.9f, player + 5);

        // While Space is held, the eagle reverses its dive velocity within three frames.
        Engine.Press(KeyCode.Space);
        Run(3 / 60f);
        Assert.Equal(new Vector2(-dive.x, -dive.y), eagle.velocity);
    }

    [Fact]
    public void Frog_on_the_road_jumps_every_3_seconds()
    {
        Begin();
        frog frog = Spawn(Level.frogPrefab, 30, -0.8f);
        Rigidbody2D body = Body(frog);
        for (int jump = 0; jump < 2; jump++)
        {
            Engine.Contact(frog.gameObject, road);
            Run(2.9f);
            Assert.Equal(Vector2.zero, body.velocity);
            Run(0.15f);
            // The contact still holds, which keeps any upward speed, so gravity has not yet cut
            // into the jump velocity.
            Assert.Equal(new Vector2(-2, 6), body.velocity);
            Engine.EndContact(frog.gameObject, road);
            // Once it falls faster than 1.5, the next pass lands it again with a fresh contact.
            while (body.velocity.y > -1.5f)
                Run(1 / 60f);
        }
    }

    [Fact]
    public void Opossum_runs_at_the_player_then_turns_and_follows()
    {
        Begin();
        opossum opossum = Spawn(Level.opossumPrefab, 13, -0.8f);
        Engine.Contact(opossum.gameObject, road);
        Run(1 / 60f);
        Assert.Equal(new Vector2(-3, 0), Body(opossum).velocity);

        // Waits for the turn; by then the opossum is 2 to 2.2 behind the player.
        while (opossum.transform.rotation.eulerAngles.y == 0)
            Run(1 / 60f);
        Assert.InRange(Ahead(opossum), -2.2f, -2);
        Assert.Equal(-180, opossum.transform.rotation.eulerAngles.y);
        Assert.Equal(new Vector2(5, 0), Body(opossum).velocity);
    }

    [Fact]
    public void Piranha_attacks_within_4()
    {
        Begin();
        piranha piranha = Spawn(Level.piranhaPrefab, 6, -0.8f);
        Run(1 / 60f);
        Assert.False(piranha.GetComponent<Animator>().GetBool("attack"));
        // At 4 per second, the player closes about 2.27 of the 6 in 0.55 s plus a frame.
        Run(0.55f);
        Assert.InRange(Ahead(piranha), 3.5f, 4);
        Assert.True(piranha.GetComponent<Animator>().GetBool("attack"));
    }

    [Fact]
    public void Slug_crawls_and_drops_off_the_road_edge()
    {
        Begin();
        slugScript slug = Spawn(Level.slugPrefab, 10, -0.8f);
        Engine.Contact(slug.gameObject, road);
        Run(2 / 60f);
        Assert.Equal(new Vector2(-1.2f, 0), Body(slug).velocity);

        Engine.EndContact(slug.gameObject, road);
        // Checked with no frame run, so ending the contact alone must set the downward speed at
        // once.
        Assert.Equal(new Vector2(-1.2f, -3), Body(slug).velocity);
        Run(0.5f);
        Assert.Equal(-1.2f, Body(slug).velocity.x);
        Assert.True(Body(slug).velocity.y < -3);
    }

    [Fact]
    public void Archer_launches_its_arrow_when_the_player_is_within_4()
    {
        Begin();
        arrow archer = Spawn(Level.arrowPrefab, 15, -0.8f);
        Engine.Contact(archer.gameObject, road);
        while (!Find<arrowAttack>())
            Run(1 / 60f);

        // At 4 per second a frame moves the player about 0.067, so the launch comes between 3.9
        // and 4 ahead.
        Assert.InRange(Ahead(archer), 3.9f, 4);
        Assert.True(Body(Find<arrowAttack>()).velocity.x > 0);
        Run(1 / 60f);
        Vector2 v = Body(Find<arrowAttack>()).velocity;
        // After a frame of flight, the arrow's z rotation is its velocity angle in degrees.
        Assert.Equal(Math.Atan2(v.y, v.x) * 180 / Math.PI, Find<arrowAttack>().transform.rotation.eulerAngles.z, 3);
    }

    [Fact]
    public void Tomb_touched_by_the_player_is_gone_and_a_zombie_stands_ahead()
    {
        Begin();
        Run(1 / 60f);
        tomb tomb = Spawn(Level.tombPrefab, 1, -0.8f);
        float x = Body(game.playerClone).position.x;
        Engine.Contact(game.playerClone.gameObject, tomb.gameObject);
        Run(1 / 60f);

        // A destroyed Unity object compares as false.
        Assert.False(tomb);
        // The zombie stands 12 ahead of where the player was before the touch.
        Assert.Equal(x + 12, Body(Find<zombie>()).position.x);
        Assert.False(game.IsGameover);
        Assert.Null(Find<GameOverMenuController>());
    }

    [Fact]
    public void Zombie_walks_after_1_15_seconds()
    {
        Begin();
        zombie zombie = Spawn(Level.tombPrefab.zombiePref, 12, 0);
        Engine.Contact(zombie.gameObject, road);
        Run(1.1f);
        Assert.False(zombie.GetComponent<Animator>().GetBool("Walking"));
        Assert.Equal(Vector2.zero, Body(zombie).velocity);
        Run(0.1f);
        Assert.True(zombie.GetComponent<Animator>().GetBool("Walking"));
        Assert.Equal(new Vector2(-3, 0), Body(zombie).velocity);
    }

    [Fact]
    public void God_sends_its_emissary_13_ahead_once_passed()
    {
        Begin();
        Spawn(Level.godPrefab, 1, 0);
        while (!Find<EmissaryOfGod>())
            Run(1 / 60f);

        Assert.Equal(new Vector2(Body(game.playerClone).position.x + 13, 0), Body(Find<EmissaryOfGod>()).position);
    }

    [Fact]
    public void God_sends_none_while_Space_is_held()
    {
        Begin();
        Run(1 / 60f);
        Spawn(Level.godPrefab, 1, 0);
        Engine.Press(KeyCode.Space);
        Run(1);
        Assert.Null(Find<EmissaryOfGod>());
    }

    [Fact]
    public void Emissary_charges_within_5()
    {
        Begin();
        EmissaryOfGod emissary = Spawn(Level.godPrefab.EmissaryPref, 8, 0);
        // After 0.5 s the player has closed 2 of the 8, leaving 6. After another 0.5 s only 4 is
        // left, which is within 5.
        Run(0.5f);
        Assert.Equal(Vector2.zero, Body(emissary).velocity);
        Run(0.5f);
        Assert.Equal(new Vector2(-5, 0), Body(emissary).velocity);
    }

    [Theory]
    [InlineData("bee")]
    [InlineData("eagle")]
    [InlineData("frog")]
    [InlineData("opossum")]
    [InlineData("piranha")]
    [InlineData("slug")]
    [InlineData("tomb")]
    [InlineData("zombie")]
    [InlineData("god")]
    [InlineData("emissary")]
    [InlineData("prop")]
    public void Enemy_is_gone_once_17_behind_the_player(string kind)
    {
        Component prefab = kind switch
        {
            "bee" => Level.beePrefab,
            "eagle" => Level.eaglePrefab,
            "frog" => Level.frogPrefab,
            "opossum" => Level.opossumPrefab,
            "piranha" => Level.piranhaPrefab,
            "slug" => Level.slugPrefab,
            "tomb" => Level.tombPrefab,
            "zombie" => Level.tombPrefab.zombiePref,
            "god" => Level.godPrefab,
            "emissary" => Level.godPrefab.EmissaryPref,
            _ => Level.propPrefab,
        };
        Begin();
        // After one frame, the object at -16.5 is about 16.57 behind, still within 17. The one at
        // -17.5 is beyond it.
        Component near = Spawn(prefab, -16.5f, 0);
        Component far = Spawn(prefab, -17.5f, 0);
        Run(1 / 60f);

        Assert.True(near);
        Assert.False(far);
    }
}
