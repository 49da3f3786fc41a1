// The game's scene, as the Unity editor would have set it: the camera, and GameManager with its prefabs.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds what GameManager needs: a camera, and prefab fields pointing at objects from
/// Engine.Prefab, each with an optional Rigidbody2D, extra parts and its script. Load comes first;
/// Run then advances time in 1/60 s frames through Engine.Frame, and Land gives the player its road
/// contact. Stock picks tag and gravity for each level_1 prefab by type name and fills the prefabs
/// those hold.
/// </summary>
public static class Scene
{
    public static GameManager Load()
    {
        CamController cam = new GameObject("Main Camera").AddComponent<CamController>();
        cam.lerpTime = 5;
        // AddComponent on this live object sends Awake at once, before mainCam and the prefab
        // fields below are set.
        GameManager game = new GameObject("GameManager").AddComponent<GameManager>();
        game.mainCam = cam;

        game.playerPrefab = Prefab<player>("Player", 1, typeof(BoxCollider2D), typeof(Animator));
        game.playerPrefab.jumpForceUp = new Vector2(0, 12);
        game.playerPrefab.minForceY = 3;
        game.playerPrefab.maxForceY = 10;
        game.roadPrefab = Prefab<road_1>("road", 0);
        game.bk_prefab = Prefab<background_script>("level", 0);
        game.deathzoneupPref = Prefab<deathzone>("enemies", 0);
        game.deathzonedownPref = Prefab<deathzone>("enemies", 0);
        game.go321 = Prefab<go>("Untagged", null);

        game.lv1Prefab = Prefab<level_1>("level", null);
        // Each public level_1 field whose name ends in Prefab gets a fresh stock of its own field
        // type, so that type must be a Component with a parameterless constructor.
        foreach (FieldInfo field in typeof(level_1).GetFields())
            if (field.Name.EndsWith("Prefab"))
                field.SetValue(game.lv1Prefab, Stock(field.FieldType));

        game.mainMenuPref = Prefab<MainMenuContronler>("Untagged", null);
        game.GameOverMenuPref = Prefab<GameOverMenuController>("Untagged", null);
        game.GameOverMenuPref._textGameoverScore = Label("Game over score");
        game.GameOverMenuPref._textBestScore = Label("Best score");
        game.ScorePrefab = Prefab<ScoreController>("Untagged", null);
        game.ScorePrefab._textScore = Label("Score");
        return game;
    }

    // Frames at 60 a second.
    public static void Run(float seconds)
    {
        // The count is seconds times 60, rounded, and at least 1: 0.1 s gives 6 frames, 2 s gives
        // 120, and 0 still gives 1.
        for (int frames = Math.Max(1, (int)Math.Round(seconds * 60)); frames > 0; frames--)
            Engine.Frame(1 / 60f);
    }

    // The contact a physics engine would find: the player stands on the road under it.
    public static GameObject Land(GameManager game)
    {
        float x = game.playerClone.transform.position.x;
        // Picks the road whose x is closest to the player's; First throws if no road is tagged.
        GameObject road = GameObject.FindGameObjectsWithTag("road").OrderBy(r => Math.Abs(r.transform.position.x - x)).First();
        Engine.Contact(game.playerClone.gameObject, road);
        return road;
    }

    // What stands or flies keeps still (gravityScale 0); the rest falls unless it stands on a road.
    static Component Stock(Type type)
    {
        // Cases are tried in order, so named types win, then an Env suffix beats a prop prefix: a
        // type named propRockEnv is tagged propEnv with gravity 0.
        Component stock = type.Name switch
        {
            "god" => Prefab(type, "god", 0),
            "beeScript" => Prefab(type, "enemies", 0),
            "eagle" => Prefab(type, "enemies", 0, typeof(CapsuleCollider2D)),
            "frog" => Prefab(type, "enemies", 1, typeof(BoxCollider2D), typeof(Animator)),
            "piranha" => Prefab(type, "enemies", 1, typeof(Animator)),
            "tomb" => Prefab(type, "toxic", 1),
            _ when type.Name.EndsWith("Env") => Prefab(type, "propEnv", 0),
            _ when type.Name.StartsWith("prop") => Prefab(type, "enemies", 0),
            _ => Prefab(type, "enemies", 1),
        };
        // These held prefabs are set on the stock itself, since Instantiate copies field values to
        // each clone.
        if (stock is arrow archer)
            archer.arrowPref = Prefab<arrowAttack>("enemies", 1);
        if (stock is tomb grave)
            grave.zombiePref = Prefab<zombie>("enemies", 1, typeof(Animator));
        if (stock is god godPrefab)
            godPrefab.EmissaryPref = Prefab<EmissaryOfGod>("enemies", 0);
        return stock;
    }

    static T Prefab<T>(string tag, float? gravityScale, params Type[] parts) where T : Component =>
        (T)Prefab(typeof(T), tag, gravityScale, parts);

    static Component Prefab(Type type, string tag, float? gravityScale, params Type[] parts)
    {
        GameObject prefab = Engine.Prefab(type.Name);
        prefab.tag = tag;
        // A null gravityScale adds no Rigidbody2D at all.
        if (gravityScale is float gravity)
            prefab.AddComponent<Rigidbody2D>().gravityScale = gravity;
        foreach (Type part in parts)
            prefab.AddComponent(part);
        // The script goes last, after its parts, and is what the caller receives.
        return prefab.AddComponent(type);
    }

    // A menu's label: a live object with a Text, that the menu's TextControll fields point at.
    static TextControll Label(string name)
    {
        // The public constructor puts the label in the live scene.
        GameObject label = new GameObject(name);
        label.AddComponent<Text>();
        return label.AddComponent<TextControll>();
    }
}
