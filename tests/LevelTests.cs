/*
 * Tests level_1's random enemy and scenery picks and its placement helpers, reached through a
 * nested subclass that exposes them, on the scene that Round loads. Random draws are repeated many
 * times, so the union of the results should reach the edges of each range the assertions check.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : Round
{
    // level_1's own rules, reached through a subclass.
    class Level : level_1
    {
        public List<int> Enemies()
        {
            LoadEnemies(0);
            return IngameEnemies;
        }

        public Vector3 Enemy(int road, int slot) => setPosEnemies(road, slot);
        public Vector3 Bee(int road, int slot) => setPosBee(road, slot);
        public Vector3 Frog(int road, int slot) => setPosFrog(road, slot);
        public Vector3 Eagle(int road, int slot) => setPosEagle(road, slot);
        public Vector3 Env(int road, int slot) => setPosEnv(road, slot);
    }

    // As laid out, the level is at the Lv its Awake sets: its animals go up to god (33); at Lv 2, up to eagle (30).
    [Theory]
    [InlineData(null, 33)]
    [InlineData(2, 30)]
    public void The_level_picks_one_or_two_animals_by_its_Lv(int? lv, int lastAnimal)
    {
        Level level = new GameObject("level").AddComponent<Level>();
        // A null Lv keeps the value the component already holds after being added.
        level.Lv = lv ?? level.Lv;
        var seen = new HashSet<int>();
        for (int i = 0; i < 300; i++)
        {
            // Cleared before each load, so the count and animal checks see only this round's
            // picks.
            level.IngameEnemies.Clear();
            List<int> enemies = level.Enemies();
            Assert.Equal(4, enemies.Count);
            // IDs of 25 and up are animals, and each load must hold one or two of them.
            Assert.InRange(enemies.Count(id => id >= 25), 1, 2);
            seen.UnionWith(enemies);
        }
        // After 300 rounds, the lowest and highest IDs seen should be the ends of each range.
        Assert.Equal(0, seen.Min());
        Assert.Equal(24, seen.Where(id => id < 25).Max());
        Assert.Equal(25, seen.Where(id => id >= 25).Min());
        Assert.Equal(lastAnimal, seen.Max());
    }

    // Scenery IDs run from 1 to 47 (prop47Env).
    [Fact]
    public void The_level_can_pick_the_last_scenery()
    {
        Level level = new GameObject("level").AddComponent<Level>();
        for (int i = 0; i < 100; i++)
            level.randomProps();
        Assert.Equal(47, level.IngameEnv.Max());
    }

    [Fact]
    public void Each_slot_stays_in_its_range_on_each_road()
    {
        Level level = new GameObject("level").AddComponent<Level>();
        // Positions are sampled only after start has run with the game's road and background
        // prefabs.
        level.start(game.roadPrefab, game.bk_prefab);
        float[] low = { -8, -15, -0.5f, 6 }, high = { -1, -8, 6.5f, 13 };
        for (int road = 0; road < 3; road++)
        {
            // This puts road 0 at x 32, road 1 at 64 and road 2 at 96. For example, slot 0 on road
            // 1 must fall between 56 and 63.
            float x = road * 32 - 32 + 64;
            for (int i = 0; i < 50; i++)
            {
                for (int slot = 0; slot < 4; slot++)
                {
                    // The 0.001 margin allows for float rounding at the range edges.
                    foreach (Vector3 p in new[] { level.Enemy(road, slot), level.Bee(road, slot), level.Frog(road, slot), level.Eagle(road, slot) })
                        Assert.InRange(p.x, x + low[slot] - 0.001f, x + high[slot] + 0.001f);
                    Assert.Equal(-1.2f, level.Enemy(road, slot).y);
                    Assert.InRange(level.Bee(road, slot).y, -1.2f, 3);
                    Assert.Equal(-0.8f, level.Frog(road, slot).y);
                    Assert.Equal(3, level.Eagle(road, slot).y);
                }
                for (int slot = 0; slot < 20; slot++)
                {
                    // Scenery on road 1 must stay between x 51.4 and 77.8.
                    Assert.InRange(level.Env(road, slot).x, x - 12.6f - 0.001f, x + 13.8f + 0.001f);
                    Assert.Equal(-1, level.Env(road, slot).y);
                }
            }
        }
    }
}
