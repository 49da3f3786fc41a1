/*
 * Keeps an endless side-scrolling strip of ground and scenery around the player. start lays down
 * three road segments and three backgrounds, and every frame Update runs lvController, which moves
 * any segment that has fallen far enough behind the player to a point ahead of it. A road that
 * moves is restocked through Reload, which repositions it, then fills its 20 prop slots from
 * IngameEnv and its 4 enemy slots from IngameEnemies, lists filled by the inherited randomProps
 * and randomEnemies. The numeric IDs in those lists pick a prefab in instanceProp or
 * instanceEnemy, and a setPos method turns each slot index into a random x band on that road,
 * shifted 64 to the right, plus a y suited to the kind of object. start must run before a player
 * clone exists, because lvController reads all six segments without checking them.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

/// <summary>
/// Inherits from level the four counters written in Awake, the IngameEnemies and IngameEnv lists,
/// and randomEnemies and randomProps. None of these is declared here, and this class relies on the
/// two lists being indexable and clearable.
/// </summary>
public class level_1:level
{
    /// <summary>
    /// HideInInspector attaches only to the field declared right after it, roadclone_1. The other
    /// road and background references below carry no attribute of their own.
    /// </summary>
    [HideInInspector]
    protected road_1 roadclone_1;
    /// <summary>
    /// The three road clones made by start. reLoadMap, lvController and every setPos method select
    /// among them with a road index: 0 means roadclone_1, 1 means roadclone_2, and any other value,
    /// negative numbers included, means roadclone_3.
    /// </summary>
    protected road_1 roadclone_2;
    protected road_1 roadclone_3;
    /// <summary>
    /// The three background clones made by start at x 0, 17 and 34. reloadBkg recycles them with
    /// the same index scheme as the roads: 0 and 1 pick the first two, and anything else picks
    /// background_3.
    /// </summary>
    protected background_script background_1;
    protected background_script background_2;
    protected background_script background_3;
    /// <summary>
    /// Enemy slots per road. LoadEnemies reads IngameEnemies[0] to [3], randEnemiesPos picks a slot
    /// from 0 to 3, and each enemy placement method has cases only for slots 0 to 3. Raising this
    /// without adding cases would send the extra slots to the origin.
    /// </summary>
    protected const int _enemiesCount = 4;
    /// <summary>
    /// Prop slots per road. loadEnv reads IngameEnv[0] to [19], and setPosEnv has one case for each
    /// slot from 0 to 19, so slot numbers at or above 20 would fall through to its origin default.
    /// </summary>
    protected const int _propsCount = 20;
    //enemies
    protected const int _enemyCount=25;
    /// <summary>
    /// Copied into the inherited enviromentCount by Awake. It equals the highest propID that
    /// instanceProp handles, 47. The constant just above, _enemyCount, is used here as the
    /// inclusive lower bound of randAnimalID and randAnimalIDLv3, so 25 is the first animal ID.
    /// </summary>
    protected const int _propsEnvCount = 47;
    /// <summary>
    /// Scratch band limits that each setPos method writes before its switch and reads only inside
    /// the same call. Because they are fields, they keep the values of the last slot placed, and
    /// nothing else in this class reads them between calls.
    /// </summary>
    protected float min;
    protected float max;

    /// <summary>
    /// Scenery prefabs chosen by instanceProp: propNEnvPrefab handles propID N, for N from 1 to 47.
    /// Every one is placed with setPosEnv. An unassigned reference makes its ID spawn nothing.
    /// </summary>
    public prop1Env prop1EnvPrefab;
    public prop2Env prop2EnvPrefab;
    public prop3Env prop3EnvPrefab;
    public prop4Env prop4EnvPrefab;
    public prop5Env prop5EnvPrefab;
    public prop6Env prop6EnvPrefab;
    public prop7Env prop7EnvPrefab;
    public prop8Env prop8EnvPrefab;
    public prop9Env prop9EnvPrefab;
    public prop10Env prop10EnvPrefab;
    public prop11Env prop11EnvPrefab;
    public prop12Env prop12EnvPrefab;
    public prop13Env prop13EnvPrefab;
    public prop14Env prop14EnvPrefab;
    public prop15Env prop15EnvPrefab;
    public prop16Env prop16EnvPrefab;
    public prop17Env prop17EnvPrefab;
    public prop18Env prop18EnvPrefab;
    public prop19Env prop19EnvPrefab;
    public prop20Env prop20EnvPrefab;
    public prop21Env prop21EnvPrefab;
    public prop22Env prop22EnvPrefab;
    public prop23Env prop23EnvPrefab;
    public prop24Env prop24EnvPrefab;
    public prop25Env prop25EnvPrefab;
    public prop26Env prop26EnvPrefab;
    public prop27Env prop27EnvPrefab;
    public prop28Env prop28EnvPrefab;
    public prop29Env prop29EnvPrefab;
    public prop30Env prop30EnvPrefab;
    public prop31Env prop31EnvPrefab;
    public prop32Env prop32EnvPrefab;
    public prop33Env prop33EnvPrefab;
    public prop34Env prop34EnvPrefab;
    public prop35Env prop35EnvPrefab;
    public prop36Env prop36EnvPrefab;
    public prop37Env prop37EnvPrefab;
    public prop38Env prop38EnvPrefab;
    public prop39Env prop39EnvPrefab;
    public prop40Env prop40EnvPrefab;
    public prop41Env prop41EnvPrefab;
    public prop42Env prop42EnvPrefab;
    public prop43Env prop43EnvPrefab;
    public prop44Env prop44EnvPrefab;
    public prop45Env prop45EnvPrefab;
    public prop46Env prop46EnvPrefab;
    public prop47Env prop47EnvPrefab;
    //ENEMIES
    public beeScript beePrefab;
    /// <summary>
    /// Enemy prefabs chosen by ID in instanceEnemy: 25 slug, 26 piranha, 27 frog, 28 bee, 29
    /// opossum, 30 eagle. randAnimalID yields exactly this range, and each kind gets its own y rule
    /// from setPosFrog, setPosBee or setPosEagle.
    /// </summary>
    public eagle eaglePrefab;
    public frog frogPrefab;
    public opossum opossumPrefab;
    public piranha piranhaPrefab;
    public slugScript slugPrefab;

    /// <summary>
    /// Handled as IDs 31, 32 and 33 in instanceEnemy and placed with the plain enemy bands. Only
    /// randAnimalIDLv3 can produce these IDs, so by this class's own picks they appear only when Lv
    /// is 3.
    /// </summary>
    public arrow arrowPrefab;
    public tomb tombPrefab;
    public god godPrefab;

    /// <summary>
    /// propPrefab is ID 0 and propN is ID N, up to 24, in instanceEnemy. Although these are props,
    /// they go through the enemy list and setPosEnemies, not through IngameEnv and setPosEnv.
    /// </summary>
    public prop propPrefab;
    public prop1 prop1Prefab;
    public prop2 prop2Prefab;
    public prop3 prop3Prefab;
    public prop4 prop4Prefab;
    public prop5 prop5Prefab;
    public prop6 prop6Prefab;
    public prop7 prop7Prefab;
    public prop8 prop8Prefab;
    public prop9 prop9Prefab;
    public prop10 prop10Prefab;
    public prop11 prop11Prefab;
    public prop12 prop12Prefab;
    public prop13 prop13Prefab;
    public prop14 prop14Prefab;
    public prop15 prop15Prefab;
    public prop16 prop16Prefab;
    public prop17 prop17Prefab;
    public prop18 prop18Prefab;
    public prop19 prop19Prefab;
    public prop20 prop20Prefab;
    public prop21 prop21Prefab;
    public prop22 prop22Prefab;
    public prop23 prop23Prefab;
    public prop24 prop24Prefab;


    /// <summary>
    /// Level variant read by LoadEnemies. 2 selects the 25 to 30 animal pool, 3 selects the 25 to
    /// 33 pool, and any other value leaves the inherited randomEnemies picks untouched. Awake
    /// overwrites both this initializer and any Inspector value with 3.
    /// </summary>
    public int Lv=2;
    /// <summary>
    /// Sets this level's sizes into the inherited counters before the first frame. Nothing in this
    /// class reads those counters afterwards, so their effect lies entirely in inherited code.
    /// </summary>
    void Awake()
    {
        //chose  number of enemies for level

        ingame_enemyCount = _enemiesCount;
        ingame_enviromentCount = _propsCount;

        enemyCount = _enemyCount;
        enviromentCount = _propsEnvCount;

        // Runs after field initialization and after the Inspector values are applied, so Lv ends
        // as 3. LoadEnemies therefore takes the Lv3 branch unless some other code sets Lv again
        // later.
        Lv = 3;
    }

    /// <summary>
    /// Per-frame recycling check. lvController dereferences the background and road clones whenever
    /// a player clone exists, so start has to have run by then.
    /// </summary>
    void Update()
    {
        lvController();
    }
    /// <summary>
    /// Builds the six segments once. The null checks on roadclone_1 and roadclone_2 make repeated
    /// calls do nothing, and a missing roadPrefab skips the backgrounds as well; bk_prefab itself
    /// is not checked. Roads sit 32 apart at -32, 0 and 32, and backgrounds sit 17 apart at 0, 17
    /// and 34, matching the trailing distances of 32 and 17 that lvController uses.
    /// </summary>
    public void start(road_1 roadPrefab, background_script bk_prefab)
    {
        //instancier la map 1
        if (roadPrefab && roadclone_1 == null && roadclone_2 == null)
        {
            //spawn 3 roads
            roadclone_1 = Instantiate(roadPrefab, new Vector3(-32, 0, 0), Quaternion.identity);
            // Each road's id is the instance ID of its own new GameObject, so the three roads get
            // distinct ids. instanceEnemy and instanceProp instead store the prefab's instance ID.
            roadclone_1.id = roadclone_1.gameObject.GetInstanceID();

            roadclone_2 = Instantiate(roadPrefab, new Vector3(0, 0, 0), Quaternion.identity);
            roadclone_2.id = roadclone_2.gameObject.GetInstanceID();

            roadclone_3 = Instantiate(roadPrefab, new Vector3(32, 0, 0), Quaternion.identity);
            roadclone_3.id = roadclone_3.gameObject.GetInstanceID();

            // spawn 3 bkg

            background_1 = Instantiate(bk_prefab, new Vector3(0, 0, 0), Quaternion.identity); ;
            // Backgrounds start at x 0 rather than -32, so the scenery covers 0 to 34 while the
            // roads cover -32 to 32. The background ids are the clones' own instance IDs, as with
            // the roads.
            background_1.id = background_1.gameObject.GetInstanceID();

            background_2 = Instantiate(bk_prefab, new Vector3(17, 0, 0), Quaternion.identity); ;
            background_2.id = background_2.gameObject.GetInstanceID();

            background_3 = Instantiate(bk_prefab, new Vector3(34, 0, 0), Quaternion.identity); ;
            background_3.id = background_3.gameObject.GetInstanceID();

        }

    }
    /// <summary>
    /// Recycles segments that have fallen behind the player. The six checks are independent ifs, so
    /// several segments can move in one frame. A moved segment's check only becomes true again
    /// after the player has gone past the segment's new x by its trailing distance.
    /// </summary>
    protected void lvController()
    {
        // The player's x is read again from its Rigidbody2D for every comparison. Nothing moves
        // while GameManager reports no player clone.
        if (Singleton<GameManager>.Instance.playerClone)
        {
            // Example: player at x 20 and background_1 at 0 gives 20 - 17 = 3 > 0, so reloadBkg(0)
            // moves it to 54. It fires again only once the player passes x 71, that is, 54 + 17.
            if (Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x - 17 > background_1.GetComponent<Rigidbody2D>().position.x)
            {


                reloadBkg(0);

            }
            // Same test for background_2. With start's layout it first fires when the player
            // passes x 34, which is 17 + 17, and sends the background to the player's x plus 34.
            if (Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x - 17 > background_2.GetComponent<Rigidbody2D>().position.x)
            {


                reloadBkg(1);

            }
            // Same test for background_3, which first fires once the player is past x 51, which is
            // 34 + 17.
            if (Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x - 17 > background_3.GetComponent<Rigidbody2D>().position.x)
            {


                reloadBkg(2);

            }

        }
        // Second, separate player check, this time for the roads. Road recycling uses a 32-unit
        // trailing distance and lands roads 64 ahead, both twice the background values.
        if (Singleton<GameManager>.Instance.playerClone)
        {
            // Example with start's layout: once the player is just past x 0, say 0.1, then 0.1 -
            // 32 = -31.9 > -32, so Reload(0) moves roadclone_1 to 64.1 and restocks it.
            if (Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x-32 > roadclone_1.GetComponent<Rigidbody2D>().position.x)
            {
                
                
                    Reload(0);
                
            }
            // roadclone_2 starts at 0, so this first fires when the player passes x 32. The road
            // moves to about 96, keeping the 32-unit spacing that start set up.
            if (Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x - 32 > roadclone_2.GetComponent<Rigidbody2D>().position.x)
            {


                Reload(1);

            }
            // roadclone_3 starts at 32 and first fires once the player passes x 64, which sends it
            // to about 128.
            if (Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x - 32 > roadclone_3.GetComponent<Rigidbody2D>().position.x)
            {


                Reload(2);

            }

        }
        

    }
    // Load each road with enemies and props
    protected void Reload(int _road)
    {
         
        // Order matters. The road moves first. loadEnv then places the props and clears both
        // IngameEnemies and IngameEnv. LoadEnemies runs last and must rebuild IngameEnemies
        // through randomEnemies before it reads slots 0 to 3, so enemy picks never carry over from
        // a previous road.
        reLoadMap(_road);
        loadEnv(_road);
        LoadEnemies(_road);

    }
    /// <summary>
    /// Moves the chosen road to 64 units ahead of the player by setting its transform, and resets
    /// the road's y to 0 each time. The setPos methods later read the road's Rigidbody2D position,
    /// not this transform.
    /// </summary>
    protected void reLoadMap(int _road)
    {
        if (_road == 0)
        {
            // Example: with the player at x 40.5, roadclone_1 is moved to (104.5, 0, 0).
            roadclone_1.transform.position = new Vector3(Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x + 64, 0, 0);
        }
        else if (_road == 1)
        {
            // Index 1 moves roadclone_2 by the same rule: the player's current x plus 64, at y 0.
            roadclone_2.transform.position = new Vector3(Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x + 64, 0, 0);
        }
        else
        {
            // Reached for any index other than 0 or 1, so an out-of-range value moves roadclone_3
            // rather than doing nothing.
            roadclone_3.transform.position = new Vector3(Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x + 64, 0, 0);

        }
    }
    /// <summary>
    /// Moves the chosen background to 34 units ahead of the player at y 0. Indexes 0 and 1 pick the
    /// first two backgrounds, and any other value picks background_3.
    /// </summary>
    protected void reloadBkg(int bk)
    {
        if (bk == 0)
        {
            // Example: with the player at x 20, background_1 lands at (54, 0, 0). That is 37 units
            // ahead of the 17-unit trigger line, so it stays put until the player passes 71.
            background_1.transform.position = new Vector3(Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x + 34, 0, 0);
        }
        else if (bk == 1)
        {
            background_2.transform.position = new Vector3(Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x + 34, 0, 0);
        }
        else
        {
            background_3.transform.position = new Vector3(Singleton<GameManager>.Instance.playerClone.GetComponent<Rigidbody2D>().position.x + 34, 0, 0);

        }
    }

    // Enemies instation
    protected void LoadEnemies(int _roadID)
    {
        // randomEnemies must leave at least _enemiesCount (4) entries in IngameEnemies, since the
        // loop below indexes 0 to 3. The Lv branches then overwrite one or two random slots with
        // animal IDs.
        randomEnemies();
        // When Lv is 2, one or two slots are replaced with an animal ID from 25 to 30.
        if (Lv == 2)
        {
            randEnemiesPos(randAnimalCount());
        }
        // Awake sets Lv to 3, so by default this branch runs, and the one or two replacements may
        // also be 31 to 33, which instanceEnemy maps to arrow, tomb and god.
        if (Lv == 3)
        {
            randEnemiesPosLv3(randAnimalCount());
        }
        // Each slot index i is passed on along with the ID, so the placement method puts slot i
        // into its own x band on the road. Slots whose ID has no case or no assigned prefab stay
        // empty.
        for (int i = 0; i < _enemiesCount; i++)
        {
            instanceEnemy(_roadID, IngameEnemies[i], i);
        }
    }
    protected int randAnimalCount()
    {
        // Integer Random.Range excludes its upper bound, so this returns 1 or 2, never 0. The zero
        // guards in the two overwrite methods are never reached from LoadEnemies.
        return UnityEngine.Random.Range(1, 3);
    }
    protected int randAnimalID()
    {
        int i;
        // Integer Random.Range(25, 31) yields 25 through 30, exactly the slug-to-eagle cases in
        // instanceEnemy.
        i = UnityEngine.Random.Range(_enemyCount, 31);
        if (i == 31)
            i = 30;
        return i;
    }
    /// <summary>
    /// Overwrites _count randomly chosen enemy slots with animal IDs. Slots are drawn with
    /// replacement, so with a count of 2 the same slot can be hit twice and only one slot changes.
    /// A count of 0 leaves IngameEnemies untouched.
    /// </summary>
    protected void randEnemiesPos(int _count)
    {
        if (_count != 0)
        {
            int ptr;
            for (int i = 0; i < _count; i++)
            {
                // Range(0, _enemiesCount) gives 0 to 3, always a slot that LoadEnemies goes on to
                // read.
                ptr = UnityEngine.Random.Range(0, _enemiesCount);
                IngameEnemies[ptr] = randAnimalID();
            }
        }
    }

    //lv3
    protected int randAnimalIDLv3()
    {
        int i;
        // Range(25, 34) yields 25 through 33, which adds arrow, tomb and god (31 to 33) to the six
        // animals. Each of the nine IDs is equally likely.
        i = UnityEngine.Random.Range(_enemyCount, 34);
        if (i == 34)
            i = 33;
        return i;
    }

    /// <summary>
    /// Same slot overwrite as randEnemiesPos, with replacement and the same zero guard, but drawing
    /// from the wider 25 to 33 pool.
    /// </summary>
    protected void randEnemiesPosLv3(int _count)
    {
        if (_count != 0)
        {
            int ptr;
            for (int i = 0; i < _count; i++)
            {
                ptr = UnityEngine.Random.Range(0, _enemiesCount);
                IngameEnemies[ptr] = randAnimalIDLv3();
            }
        }
    }

    // Props instation
    protected void loadEnv( int _roadID)
    {
        // randomProps must fill IngameEnv with at least 20 entries. Each entry is a propID for
        // instanceProp, where 0 or any value outside 1 to 47 leaves that slot empty.
        randomProps();
        for (int i = 0; i < _propsCount; i++)
        {

            // Slot i goes to setPosEnv as its band index, so entry i in IngameEnv always lands in
            // slot i's strip on the road.
            instanceProp(_roadID, IngameEnv[i], i);
        }

        // Both lists are emptied only after all 20 props are placed. The clear of IngameEnemies
        // happens before LoadEnemies runs in Reload, so whatever randomEnemies returned for the
        // previous road is discarded.
        IngameEnemies.Clear();
        IngameEnv.Clear();

    }

    // Get random position for Enemies
    protected Vector3 setPosEnemies(int _roadID, int id)
    {
        // Slots 0 and 1 take bands to the left of the road's x, and slots 2 and 3 take bands to
        // the right. Worked values for min and max: slot 0 is -7 and -1, slot 1 is -14 and -8,
        // slot 2 is 0.5 and 6.5, slot 3 is 7 and 13.
        min = 0;
        max = 0;
        if (id < 2)
        {
            // (id + 1) * -7 pushes slot 1 further left than slot 0, so the two left slots never
            // overlap, even after the extra -1 applied below.
            min = (id + 1) * -7;
            max = min + 6;
        }
        else
        {
            // For slots 2 and 3 the bands step right by 6.5, each 6 wide. For slot 4 and above the
            // values are still computed, but the switch below has no case for them.
            max = (id - 1) * 6.5f;
            min = max - 6;
        }
        // The band is applied to the road chosen by _roadID. Each case below uses the same
        // formula, so only the band changes between slots. x is a float Random.Range from roadX +
        // min - 1 to roadX + max, both ends inclusive, then shifted right by 64.
        if (_roadID == 0)
        {
           
            switch (id)
            {
                case 0:
                    {
                        // Example: road body at x 96, slot 0: the range is 88 to 95, and the
                        // returned x lies between 152 and 159.
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min-1, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        // y is 1.2 below the road body's y, so a road at y 0 puts these objects at
                        // -1.2.
                        float yene = roadclone_1.GetComponent<Rigidbody2D>().position.y - 1.2f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 1:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_1.GetComponent<Rigidbody2D>().position.y - 1.2f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 2:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_1.GetComponent<Rigidbody2D>().position.y - 1.2f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                   

                case 3:
                    {
                        // Slot 3 on road 0 with the road body at 96: the range is 102 to 109, and
                        // the returned x lies between 166 and 173.
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_1.GetComponent<Rigidbody2D>().position.y - 1.2f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                // Slot indices outside 0 to 3 return the world origin, so anything placed there
                // would spawn at (0, 0, 0) instead of on the road.
                default:
                    {
                        return new Vector3(0, 0, 0);
                    }
            }
        }
        else if (_roadID == 1)
        {
            // Road index 1 repeats the same four bands against roadclone_2's body position.
            switch (id)
            {
                case 0:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_2.GetComponent<Rigidbody2D>().position.y - 1.2f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 1:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_2.GetComponent<Rigidbody2D>().position.y - 1.2f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                // Slot 2 on roadclone_2 with its body at x 0: the range is -0.5 to 6.5, and the
                // result lies between 63.5 and 70.5 at y -1.2.
                case 2:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_2.GetComponent<Rigidbody2D>().position.y - 1.2f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 3:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_2.GetComponent<Rigidbody2D>().position.y - 1.2f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                default:
                    {
                        return new Vector3(0, 0, 0);
                    }
            }
        }
        else
        {
            // Any road index other than 0 or 1 lands here and uses roadclone_3.
            switch (id)
            {
                case 0:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_3.GetComponent<Rigidbody2D>().position.y - 1.2f;
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                case 1:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_3.GetComponent<Rigidbody2D>().position.y - 1.2f;
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                case 2:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_3.GetComponent<Rigidbody2D>().position.y - 1.2f;
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                case 3:
                    {
                        // Slot 3 against roadclone_3: roadX + 6 to roadX + 13, plus 64, at 1.2
                        // below roadclone_3's body.
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_3.GetComponent<Rigidbody2D>().position.y - 1.2f;
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                    
                default:
                    {
                        return new Vector3(0, 0, 0);
                    }
            }
        }
    }

    // Get random position for Props
    protected Vector3 setPosEnv(int _roadID, int id)
    {
        // Prop slots 0 to 9 step left from the road's x in 1.4 increments, and slots 10 to 19 step
        // right. Each band is 1.2 wide, leaving 0.2 gaps. Slot 0 and slot 10 share the same band,
        // 0 to 1.2.
        min = 0;
        max = 0;
        if (id < 10)
        {
            // Example: slot 3 gives min -4.2 and max -3.0; slot 9 gives -12.6 and -11.4.
            min = id * -1.4f;
            max = min + 1.2f;
        }
        else
        {
            // Example: slot 15 gives min 7.0 and max 8.2; slot 19 gives 12.6 and 13.8.
            min = (id - 10) * 1.4f;
            max = min + 1.2f;
        }
        // Unlike the enemy bands, there is no extra -1 on the low end, and y is 1 below the road
        // body instead of 1.2.
        if (_roadID == 0)
        {
            switch (id)
            {
                case 0:
                    {
                        // Slot 0 with road x 96: the range is 96 to 97.2, and the returned x lies
                        // between 160 and 161.2.
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_1.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 1:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_1.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 2:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_1.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 3:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_1.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 4:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_1.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0);
                    }

                case 5:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_1.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 6:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_1.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 7:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_1.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 8:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_1.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 9:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_1.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 10:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_1.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 11:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_1.GetComponent<Rigidbody2D>().position.y - 1f;
                        // On road 0, slots 11 to 14 get an extra push of 1 to 4 units to the
                        // right. Slot 11's band, 1.4 to 2.6, ends up at roadX + 66.4 to 67.6.
                        return new Vector3(randX + 64+1, yene, 0);
                    }
                case 12:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_1.GetComponent<Rigidbody2D>().position.y - 1f;
                        // Slot 12: the band is 2.8 to 4.0, plus 66, giving roadX + 68.8 to 70.0.
                        return new Vector3(randX + 64+2, yene, 0);
                    }
                case 13:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_1.GetComponent<Rigidbody2D>().position.y - 1f;
                        // Slot 13: the band is 4.2 to 5.4, plus 67, giving roadX + 71.2 to 72.4.
                        return new Vector3(randX + 64+3, yene, 0);
                    }
                case 14:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_1.GetComponent<Rigidbody2D>().position.y - 1f;
                        // Slot 14: the band is 5.6 to 6.8, plus 68, giving roadX + 73.6 to 74.8.
                        return new Vector3(randX + 64+4, yene, 0);
                    }
                case 15:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_1.GetComponent<Rigidbody2D>().position.y - 1f;
                        // The push stops at slot 15. Slot 15, at 7.0 to 8.2 plus 64, lands at
                        // roadX + 71 to 72.2, left of where slot 14 lands, so slot order no longer
                        // matches left-to-right order here.
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 16:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_1.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 17:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_1.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 18:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_1.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 19:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_1.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                default:
                    {
                        // Prop slots at 20 or above return the origin, which is why _propsCount
                        // must stay at 20 or below.
                        return new Vector3(0, 0, 0);
                    }
            }
        }
        else if (_roadID == 1)
        {
            // On road index 1, and on the third road below, slots 1 to 4 also get the 1-to-4 push,
            // in addition to slots 11 to 14; road 0 pushes only 11 to 14.
            switch (id)
            {
                case 0:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_2.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 1:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_2.GetComponent<Rigidbody2D>().position.y - 1f;
                        // Slot 1: the band is -1.4 to -0.2, plus 65, giving roadX + 63.6 to 64.8.
                        return new Vector3(randX + 64 + 1, yene, 0);
                    }
                case 2:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_2.GetComponent<Rigidbody2D>().position.y - 1f;
                        // Slot 2: the band is -2.8 to -1.6, plus 66, giving roadX + 63.2 to 64.4,
                        // overlapping slot 1.
                        return new Vector3(randX + 64 + 2, yene, 0);
                    }
                case 3:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_2.GetComponent<Rigidbody2D>().position.y - 1f;
                        // Slot 3: the band is -4.2 to -3.0, plus 67, giving roadX + 62.8 to 64.0.
                        return new Vector3(randX + 64 + 3, yene, 0);
                    }
                case 4:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_2.GetComponent<Rigidbody2D>().position.y - 1f;
                        // Slot 4: the band is -5.6 to -4.4, plus 68, giving roadX + 62.4 to 63.6.
                        // The push nearly cancels the leftward step, so slots 1 to 4 bunch up
                        // around roadX + 63 to 64.
                        return new Vector3(randX + 64 + 4, yene, 0);
                    }

                case 5:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_2.GetComponent<Rigidbody2D>().position.y - 1f;
                        // From slot 5 the push stops: the band is -7.0 to -5.8, giving roadX + 57
                        // to 58.2.
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 6:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_2.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 7:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_2.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 8:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_2.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 9:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_2.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 10:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_2.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 11:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_2.GetComponent<Rigidbody2D>().position.y - 1f;
                        // Slots 11 to 14 on road index 1 follow the same extra offsets as on road
                        // 0: plus 1, 2, 3 and 4.
                        return new Vector3(randX + 64+1, yene, 0);
                    }
                case 12:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_2.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64+2, yene, 0);
                    }
                case 13:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_2.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64+3, yene, 0);
                    }
                case 14:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_2.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64+4, yene, 0);
                    }
                case 15:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_2.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 16:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_2.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 17:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_2.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 18:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_2.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 19:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_2.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                default:
                    {
                        return new Vector3(0, 0, 0);
                    }
            }
        }
        else
        {
            // Any road index other than 0 or 1 uses roadclone_3 with the same offsets as road
            // index 1: slots 1 to 4 and 11 to 14 are pushed right.
            switch (id)
            {
                case 0:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_3.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                case 1:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_3.GetComponent<Rigidbody2D>().position.y - 1f;
                        // Slot 1 on roadclone_3: roadX + 63.6 to 64.8 at 1 below roadclone_3's
                        // body.
                        return new Vector3(randX + 64 + 1, yene, 0); ;
                    }
                case 2:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_3.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64 + 2, yene, 0); ;
                    }
                case 3:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_3.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64 + 3, yene, 0); ;
                    }
                case 4:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_3.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64 + 4, yene, 0); ;
                    }

                case 5:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_3.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                case 6:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_3.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                case 7:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_3.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                case 8:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_3.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                case 9:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_3.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                case 10:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_3.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                case 11:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_3.GetComponent<Rigidbody2D>().position.y - 1f;
                        // Slot 11 on roadclone_3: the band is 1.4 to 2.6, plus 65, giving roadX +
                        // 66.4 to 67.6.
                        return new Vector3(randX + 64 + 1, yene, 0); ;
                    }
                case 12:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_3.GetComponent<Rigidbody2D>().position.y - 1f;
                        
                        return new Vector3(randX + 64 + 2, yene, 0); ;
                    }
                case 13:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_3.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64 + 3, yene, 0); ;
                    }
                case 14:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_3.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64 + 4, yene, 0); ;
                    }
                case 15:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_3.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                case 16:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_3.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                case 17:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_3.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                case 18:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_3.GetComponent<Rigidbody2D>().position.y - 1f;
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                case 19:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = roadclone_3.GetComponent<Rigidbody2D>().position.y - 1f;
                        // Slot 19: the band is 12.6 to 13.8, plus 64, giving roadX + 76.6 to 77.8,
                        // the rightmost prop position on this road.
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                default:
                    {
                        return new Vector3(0, 0, 0);
                    }
            }
        }
    }

    // Create objects for enemies
    protected void instanceEnemy(int _roadID, int enemyID, int id)
    {
        // Maps an enemy-list ID to a prefab and spawns one clone for slot id on road _roadID.
        // Every case checks its prefab reference first, so an unassigned prefab leaves the slot
        // empty without error. IDs outside 0 to 33 do nothing.
        switch (enemyID)
        {
            case (0):
                {
                    if (propPrefab)
                    {
                        // IDs 0 to 24 use setPosEnemies. The clone's id is set from the prefab's
                        // instance ID, not the clone's, so every clone of one prefab carries the
                        // same id value.
                        prop prop_ = Instantiate(propPrefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        prop_.id = propPrefab.gameObject.GetInstanceID();
                    }
                    break;
                }
            case (1):
                {
                    if (prop1Prefab)
                    {
                        // The position is computed only when the prefab exists, so an unassigned
                        // prop1Prefab also skips the random draw for that slot.
                        prop1 prop_ = Instantiate(prop1Prefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        prop_.id = prop1Prefab.gameObject.GetInstanceID();
                    }
                    break;
                }
            case (2):
                {
                    if (prop2Prefab)
                    {
                        prop2 prop_ = Instantiate(prop2Prefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        prop_.id = prop2Prefab.gameObject.GetInstanceID();
                    }
                    break;
                }
            case (3):
                {
                    if (prop3Prefab)
                    {
                        prop3 prop_ = Instantiate(prop3Prefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        prop_.id = prop3Prefab.gameObject.GetInstanceID();
                    }
                    break;
                }
            case (4):
                {
                    if (prop4Prefab)
                    {
                        prop4 prop_ = Instantiate(prop4Prefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        prop_.id = prop4Prefab.gameObject.GetInstanceID();
                    }

                    break;
                }
            case (5):
                {
                    if (prop5Prefab)
                    {
                        prop5 prop_ = Instantiate(prop5Prefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        prop_.id = prop5Prefab.gameObject.GetInstanceID();
                    }

                    break;
                }
            case (6):
                {
                    if (prop6Prefab)
                    {
                        prop6 prop_ = Instantiate(prop6Prefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        prop_.id = prop6Prefab.gameObject.GetInstanceID();
                    }

                    break;
                }
            case (7):
                {
                    if (prop7Prefab)
                    {
                        prop7 prop_ = Instantiate(prop7Prefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        prop_.id = prop7Prefab.gameObject.GetInstanceID();
                    }

                    break;
                }
            case (8):
                {
                    if (prop8Prefab)
                    {
                        prop8 prop_ = Instantiate(prop8Prefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        prop_.id = prop8Prefab.gameObject.GetInstanceID();
                    }

                    break;
                }
            case (9):
                {
                    if (prop9Prefab)
                    {
                        prop9 prop_ = Instantiate(prop9Prefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        prop_.id = prop9Prefab.gameObject.GetInstanceID();
                    }

                    break;
                }
            case (10):
                {
                    if (prop10Prefab)
                    {
                        prop10 prop_ = Instantiate(prop10Prefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        prop_.id = prop10Prefab.gameObject.GetInstanceID();
                    }

                    break;
                }
            case (11):
                {
                    if (prop11Prefab)
                    {
                        prop11 prop_ = Instantiate(prop11Prefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        prop_.id = prop11Prefab.gameObject.GetInstanceID();
                    }

                    break;
                }
            case (12):
                {
                    if (prop12Prefab)
                    {
                        prop12 prop_ = Instantiate(prop12Prefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        prop_.id = prop12Prefab.gameObject.GetInstanceID();
                    }

                    break;
                }
            case (13):
                {
                    if (prop13Prefab)
                    {
                        prop13 prop_ = Instantiate(prop13Prefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        prop_.id = prop13Prefab.gameObject.GetInstanceID();
                    }

                    break;
                }
            case (14):
                {
                    if (prop14Prefab)
                    {
                        prop14 prop_ = Instantiate(prop14Prefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        prop_.id = prop14Prefab.gameObject.GetInstanceID();
                    }

                    break;
                }
            case (15):
                {
                    if (prop15Prefab)
                    {
                        prop15 prop_ = Instantiate(prop15Prefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        prop_.id = prop15Prefab.gameObject.GetInstanceID();
                    }

                    break;
                }
            case (16):
                {
                    if (prop16Prefab)
                    {
                        prop16 prop_ = Instantiate(prop16Prefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        prop_.id = prop16Prefab.gameObject.GetInstanceID();
                    }

                    break;
                }
            case (17):
                {
                    if (prop17Prefab)
                    {
                        prop17 prop_ = Instantiate(prop17Prefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        prop_.id = prop17Prefab.gameObject.GetInstanceID();
                    }

                    break;
                }
            case (18):
                {
                    if (prop18Prefab)
                    {
                        prop18 prop_ = Instantiate(prop18Prefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        prop_.id = prop18Prefab.gameObject.GetInstanceID();
                    }

                    break;
                }
            case (19):
                {
                    if (prop19Prefab)
                    {
                        prop19 prop_ = Instantiate(prop19Prefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        prop_.id = prop19Prefab.gameObject.GetInstanceID();
                    }

                    break;
                }
            case (20):
                {
                    if (prop20Prefab)
                    {
                        // IDs 20 to 24 follow the same pattern: prefab check, setPosEnemies band
                        // for the slot, and the prefab's instance ID as id.
                        prop20 prop_ = Instantiate(prop20Prefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        prop_.id = prop20Prefab.gameObject.GetInstanceID();
                    }

                    break;
                }
            case (21):
                {
                    if (prop21Prefab)
                    {
                        prop21 prop_ = Instantiate(prop21Prefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        prop_.id = prop21Prefab.gameObject.GetInstanceID();
                    }

                    break;
                }
            case (22):
                {
                    if (prop22Prefab)
                    {
                        prop22 prop_ = Instantiate(prop22Prefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        prop_.id = prop22Prefab.gameObject.GetInstanceID();
                    }

                    break;
                }
            case (23):
                {
                    if (prop23Prefab)
                    {
                        prop23 prop_ = Instantiate(prop23Prefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        prop_.id = prop23Prefab.gameObject.GetInstanceID();
                    }

                    break;
                }
            case (24):
                {
                    if (prop24Prefab)
                    {
                        prop24 prop_ = Instantiate(prop24Prefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        prop_.id = prop24Prefab.gameObject.GetInstanceID();
                    }

                    break;
                }
            case (25):
                {
                    if (slugPrefab)
                    {
                        // The ground animals, slug (25), piranha (26), frog (27) and opossum (29),
                        // use setPosFrog. It keeps the enemy x bands but fixes y at -0.8 whatever
                        // the road's height.
                        slugScript slug_ = Instantiate(slugPrefab, setPosFrog(_roadID, id), Quaternion.identity);
                        slug_.id = slugPrefab.gameObject.GetInstanceID();
                    }
                    break;
                }
            case (26):
                {
                    if (piranhaPrefab)
                    {
                        piranha piranha_ = Instantiate(piranhaPrefab, setPosFrog(_roadID, id), Quaternion.identity);
                        piranha_.id = piranhaPrefab.gameObject.GetInstanceID();
                    }
                    break;
                }
            case (27):
                {
                    if (frogPrefab)
                    {
                        frog frog_ = Instantiate(frogPrefab, setPosFrog(_roadID, id), Quaternion.identity);
                        frog_.id = frogPrefab.gameObject.GetInstanceID();
                    }
                    break;
                }
            case (28):
                {
                    if (beePrefab)
                    {
                        // The bee uses setPosBee, which keeps the enemy x bands and draws y at
                        // random up to 3.
                        beeScript bee_ = Instantiate(beePrefab, setPosBee(_roadID, id), Quaternion.identity);
                        bee_.id = beePrefab.gameObject.GetInstanceID();
                    }
                    break;
                }
            case (29):
                {
                    if (opossumPrefab)
                    {
                        opossum opossum_ = Instantiate(opossumPrefab, setPosFrog(_roadID, id), Quaternion.identity);
                        opossum_.id = opossumPrefab.gameObject.GetInstanceID();
                    }
                    break;
                }
            case (30):
                {
                    if (eaglePrefab)
                    {
                        // The eagle uses setPosEagle, which keeps the enemy x bands and fixes y at
                        // 3.
                        eagle eagle_ = Instantiate(eaglePrefab, setPosEagle(_roadID, id), Quaternion.identity);
                        eagle_.id = eaglePrefab.gameObject.GetInstanceID();
                    }
                    break;
                }
            //arrow
            case (31):
                {
                    if (arrowPrefab)
                    {
                        // IDs 31 to 33 come only from randAnimalIDLv3 and use the plain enemy
                        // placement, with y 1.2 below the road.
                        arrow arrow_ = Instantiate(arrowPrefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        arrow_.id = arrowPrefab.gameObject.GetInstanceID();
                    }
                    break;
                }
            case (32):
                {
                    if (tombPrefab)
                    {
                        tomb tomb_ = Instantiate(tombPrefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        tomb_.id = tombPrefab.gameObject.GetInstanceID();
                    }
                    break;
                }
            case (33):
                {
                    if (godPrefab)
                    {
                        god god_ = Instantiate(godPrefab, setPosEnemies(_roadID, id), Quaternion.identity);
                        god_.id = godPrefab.gameObject.GetInstanceID();
                    }

                    break;
                }

            // Any other ID, including values the inherited randomEnemies may produce above 33 or
            // below 0, spawns nothing for that slot.
            default:
                {
                    break;
                }



        }
    }
    // Create objects for props
    protected void instanceProp(int _roadID, int propID, int id)
    {
        // Maps a propID from IngameEnv to one of the 47 scenery prefabs and places it with
        // setPosEnv for slot id. propID 0 has no case, so an entry of 0 leaves that slot empty.
        switch (propID)
        {
            case (1):
                {
                    if (prop1EnvPrefab)
                    {
                        prop1Env prop_ = Instantiate(prop1EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop1EnvPrefab.gameObject.GetInstanceID();
                        // Only this case sets enabled on the spawned component; the other cases
                        // leave it as the prefab has it.
                        prop_.enabled = true;
                    }
                    break;
                }
            case (2):
                {
                    if (prop2EnvPrefab)
                    {
                        prop2Env prop_ = Instantiate(prop2EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        // As in instanceEnemy, id is the prefab's instance ID, shared by every
                        // clone of that prefab.
                        prop_.id = prop2EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (3):
                {
                    if (prop3EnvPrefab)
                    {
                        prop3Env prop_ = Instantiate(prop3EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop3EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (4):
                {
                    if (prop4EnvPrefab)
                    {
                        prop4Env prop_ = Instantiate(prop4EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop4EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (5):
                {
                    if (prop5EnvPrefab)
                    {
                        prop5Env prop_ = Instantiate(prop5EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop5EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (6):
                {
                    if (prop6EnvPrefab)
                    {
                        prop6Env prop_ = Instantiate(prop6EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop6EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (7):
                {
                    if (prop7EnvPrefab)
                    {
                        prop7Env prop_ = Instantiate(prop7EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop7EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (8):
                {
                    if (prop8EnvPrefab)
                    {
                        prop8Env prop_ = Instantiate(prop8EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop8EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (9):
                {
                    if (prop9EnvPrefab)
                    {
                        prop9Env prop_ = Instantiate(prop9EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop9EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (10):
                {
                    if (prop10EnvPrefab)
                    {
                        prop10Env prop_ = Instantiate(prop10EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop10EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (11):
                {
                    if (prop11EnvPrefab)
                    {
                        prop11Env prop_ = Instantiate(prop11EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop11EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (12):
                {
                    if (prop12EnvPrefab)
                    {
                        prop12Env prop_ = Instantiate(prop12EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop12EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (13):
                {
                    if (prop13EnvPrefab)
                    {
                        prop13Env prop_ = Instantiate(prop13EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop13EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (14):
                {
                    if (prop14EnvPrefab)
                    {
                        prop14Env prop_ = Instantiate(prop14EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop14EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (15):
                {
                    if (prop15EnvPrefab)
                    {
                        prop15Env prop_ = Instantiate(prop15EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop15EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (16):
                {
                    if (prop16EnvPrefab)
                    {
                        prop16Env prop_ = Instantiate(prop16EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop16EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (17):
                {
                    if (prop17EnvPrefab)
                    {
                        prop17Env prop_ = Instantiate(prop17EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop17EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (18):
                {
                    if (prop18EnvPrefab)
                    {
                        prop18Env prop_ = Instantiate(prop18EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop18EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (19):
                {
                    if (prop19EnvPrefab)
                    {
                        prop19Env prop_ = Instantiate(prop19EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop19EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (20):
                {
                    if (prop20EnvPrefab)
                    {
                        // IDs 20 to 47 repeat the same prefab check and setPosEnv placement; the
                        // position comes from the slot index, not from the propID.
                        prop20Env prop_ = Instantiate(prop20EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop20EnvPrefab.gameObject.GetInstanceID();

                    }

                    break;
                }
            case (21):
                {
                    if (prop21EnvPrefab)
                    {
                        prop21Env prop_ = Instantiate(prop21EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop21EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (22):
                {
                    if (prop22EnvPrefab)
                    {
                        prop22Env prop_ = Instantiate(prop22EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop22EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (23):
                {
                    if (prop23EnvPrefab)
                    {
                        prop23Env prop_ = Instantiate(prop23EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop23EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (24):
                {
                    if (prop24EnvPrefab)
                    {
                        prop24Env prop_ = Instantiate(prop24EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop24EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }

            case (25):
                {
                    if (prop25EnvPrefab)
                    {
                        prop25Env prop_ = Instantiate(prop25EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop25EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (26):
                {
                    if (prop26EnvPrefab)
                    {
                        prop26Env prop_ = Instantiate(prop26EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop26EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (27):
                {
                    if (prop27EnvPrefab)
                    {
                        prop27Env prop_ = Instantiate(prop27EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop27EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (28):
                {
                    if (prop28EnvPrefab)
                    {
                        prop28Env prop_ = Instantiate(prop28EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop28EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (29):
                {
                    if (prop29EnvPrefab)
                    {
                        prop29Env prop_ = Instantiate(prop29EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop29EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (30):
                {
                    if (prop30EnvPrefab)
                    {
                        prop30Env prop_ = Instantiate(prop30EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop30EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (31):
                {
                    if (prop31EnvPrefab)
                    {
                        prop31Env prop_ = Instantiate(prop31EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop31EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (32):
                {
                    if (prop32EnvPrefab)
                    {
                        prop32Env prop_ = Instantiate(prop32EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop32EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (33):
                {
                    if (prop33EnvPrefab)
                    {
                        prop33Env prop_ = Instantiate(prop33EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop33EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (34):
                {
                    if (prop34EnvPrefab)
                    {
                        prop34Env prop_ = Instantiate(prop34EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop34EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (35):
                {
                    if (prop35EnvPrefab)
                    {
                        prop35Env prop_ = Instantiate(prop35EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop35EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (36):
                {
                    if (prop36EnvPrefab)
                    {
                        prop36Env prop_ = Instantiate(prop36EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop36EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (37):
                {
                    if (prop37EnvPrefab)
                    {
                        prop37Env prop_ = Instantiate(prop37EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop37EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (38):
                {
                    if (prop38EnvPrefab)
                    {
                        prop38Env prop_ = Instantiate(prop38EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop38EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (39):
                {
                    if (prop39EnvPrefab)
                    {
                        prop39Env prop_ = Instantiate(prop39EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop39EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (40):
                {
                    if (prop40EnvPrefab)
                    {
                        prop40Env prop_ = Instantiate(prop40EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop40EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (41):
                {
                    if (prop41EnvPrefab)
                    {
                        prop41Env prop_ = Instantiate(prop41EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop41EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (42):
                {
                    if (prop42EnvPrefab)
                    {
                        prop42Env prop_ = Instantiate(prop42EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop42EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (43):
                {
                    if (prop43EnvPrefab)
                    {
                        prop43Env prop_ = Instantiate(prop43EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop43EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (44):
                {
                    if (prop44EnvPrefab)
                    {
                        prop44Env prop_ = Instantiate(prop44EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop44EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (45):
                {
                    if (prop45EnvPrefab)
                    {
                        prop45Env prop_ = Instantiate(prop45EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop45EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (46):
                {
                    if (prop46EnvPrefab)
                    {
                        prop46Env prop_ = Instantiate(prop46EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop46EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }
            case (47):
                {
                    if (prop47EnvPrefab)
                    {
                        prop47Env prop_ = Instantiate(prop47EnvPrefab, setPosEnv(_roadID, id), Quaternion.identity);
                        prop_.id = prop47EnvPrefab.gameObject.GetInstanceID();

                    }
                    break;
                }

            // IDs above 47 or below 1 do nothing, which is why _propsEnvCount, 47, matches the
            // last case.
            default:
                {
                    break;
                }



        }
    }

    // Get random position for Bee
    protected Vector3 setPosBee(int _roadID, int id)
    {
        // Uses the same four x bands as setPosEnemies (slot 0 is -7 to -1, slot 1 is -14 to -8,
        // slot 2 is 0.5 to 6.5, slot 3 is 7 to 13), with the extra -1 on the low end.
        min = 0;
        max = 0;
        if (id < 2)
        {
            min = (id + 1) * -7;
            max = min + 6;
        }
        else
        {
            max = (id - 1) * 6.5f;
            min = max - 6;
        }
        // Road index 0 reads roadclone_1, 1 reads roadclone_2, and anything else reads
        // roadclone_3.
        if (_roadID == 0)
        {

            switch (id)
            {
                case 0:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        // y is a float draw from 1.2 below the road body up to 3, both inclusive.
                        // A road at y 0 gives y between -1.2 and 3.
                        float yene = UnityEngine.Random.Range(roadclone_1.GetComponent<Rigidbody2D>().position.y - 1.2f, 3f);
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 1:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = UnityEngine.Random.Range(roadclone_1.GetComponent<Rigidbody2D>().position.y - 1.2f, 3f);
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 2:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = UnityEngine.Random.Range(roadclone_1.GetComponent<Rigidbody2D>().position.y - 1.2f, 3f);
                        return new Vector3(randX + 64, yene, 0);
                    }
              
                case 3:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = UnityEngine.Random.Range(roadclone_1.GetComponent<Rigidbody2D>().position.y - 1.2f, 3f);
                        return new Vector3(randX + 64, yene, 0);
                    }
                // Slots outside 0 to 3 return the origin, as in the other enemy placement methods.
                default:
                    {
                        return new Vector3(0, 0, 0);
                    }
            }
        }
        else if (_roadID == 1)
        {
            switch (id)
            {
                case 0:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        // Same height rule against roadclone_2: from its body y minus 1.2 up to a
                        // fixed 3.
                        float yene = UnityEngine.Random.Range(roadclone_2.GetComponent<Rigidbody2D>().position.y - 1.2f, 3f);
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 1:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = UnityEngine.Random.Range(roadclone_2.GetComponent<Rigidbody2D>().position.y - 1.2f, 3f);
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 2:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = UnityEngine.Random.Range(roadclone_2.GetComponent<Rigidbody2D>().position.y - 1.2f, 3f);
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 3:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = UnityEngine.Random.Range(roadclone_2.GetComponent<Rigidbody2D>().position.y - 1.2f, 3f);
                        return new Vector3(randX + 64, yene, 0);
                    }
                default:
                    {
                        return new Vector3(0, 0, 0);
                    }
            }
        }
        else
        {
            switch (id)
            {
                case 0:
                    {
                        // Slot 0 on roadclone_3 with its body at x 128: x lies between 184 and
                        // 191, and y is drawn up to 3.
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = UnityEngine.Random.Range(roadclone_3.GetComponent<Rigidbody2D>().position.y - 1.2f, 3f);
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                case 1:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = UnityEngine.Random.Range(roadclone_3.GetComponent<Rigidbody2D>().position.y - 1.2f, 3f);
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                case 2:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = UnityEngine.Random.Range(roadclone_3.GetComponent<Rigidbody2D>().position.y - 1.2f, 3f);
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                case 3:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = UnityEngine.Random.Range(roadclone_3.GetComponent<Rigidbody2D>().position.y - 1.2f, 3f);
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                default:
                    {
                        return new Vector3(0, 0, 0);
                    }
            }
        }
    }
    // Get random position for Frog
    protected Vector3 setPosFrog(int _roadID, int id)
    {
        // Same x bands as setPosEnemies. Only the y rule differs.
        min = 0;
        max = 0;
        if (id < 2)
        {
            min = (id + 1) * -7;
            max = min + 6;
        }
        else
        {
            max = (id - 1) * 6.5f;
            min = max - 6;
        }
        if (_roadID == 0)
        {

            switch (id)
            {
                case 0:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        
                        // y is fixed at -0.8, not taken from the road. Because reLoadMap always
                        // resets roads to y 0, this sits 0.8 below a recycled road.
                        float yene = -0.8f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 1:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        // Slot 1: with road x 96, x lies between 146 and 152, from 96 - 14 - 1 +
                        // 64 to 96 - 8 + 64.
                        float yene = -0.8f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 2:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = -0.8f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 3:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = -0.8f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                default:
                    {
                        return new Vector3(0, 0, 0);
                    }
            }
        }
        else if (_roadID == 1)
        {
            // Road index 1 applies the same bands to roadclone_2, again with y fixed at -0.8.
            switch (id)
            {
                case 0:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = -0.8f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 1:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = -0.8f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 2:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = -0.8f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 3:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = -0.8f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                default:
                    {
                        return new Vector3(0, 0, 0);
                    }
            }
        }
        else
        {
            // Any other road index uses roadclone_3's body x, with the same fixed -0.8 height.
            switch (id)
            {
                case 0:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = -0.8f;
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                case 1:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = -0.8f;
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                case 2:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = -0.8f;
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                case 3:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = -0.8f;
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                default:
                    {
                        return new Vector3(0, 0, 0);
                    }
            }
        }
    }
    // Get random position for Eagle
    protected Vector3 setPosEagle(int _roadID, int id)
    {
        // Same x bands as setPosEnemies. Only the y rule differs.
        min = 0;
        max = 0;
        if (id < 2)
        {
            min = (id + 1) * -7;
            max = min + 6;
        }
        else
        {
            max = (id - 1) * 6.5f;
            min = max - 6;
        }
        if (_roadID == 0)
        {

            switch (id)
            {
                case 0:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        // y is fixed at 3, the same value that caps setPosBee's random height, and
                        // does not depend on the road.
                        float yene = 3f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 1:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = 3f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 2:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = 3f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                
                case 3:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_1.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = 3f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                default:
                    {
                        return new Vector3(0, 0, 0);
                    }
            }
        }
        else if (_roadID == 1)
        {
            // Road index 1 applies the same bands to roadclone_2, keeping y at 3.
            switch (id)
            {
                case 0:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = 3f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 1:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = 3f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 2:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = 3f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                case 3:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_2.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = 3f;
                        return new Vector3(randX + 64, yene, 0);
                    }
                default:
                    {
                        return new Vector3(0, 0, 0);
                    }

            }
        }
        else
        {
            // Any other road index uses roadclone_3's body x.
            switch (id)
            {
                case 0:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = 3f;
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                case 1:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = 3f;
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                case 2:
                    {
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = 3f;
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                case 3:
                    {
                        // Slot 3 on roadclone_3 with its body at 128: x lies between 198 and 205,
                        // at y 3.
                        float randX = UnityEngine.Random.Range(roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + min - 1, roadclone_3.gameObject.GetComponent<Rigidbody2D>().position.x + max);
                        float yene = 3f;
                        return new Vector3(randX + 64, yene, 0); ;
                    }
                // Slot indices outside 0 to 3 return the origin.
                default:
                    {
                        return new Vector3(0, 0, 0);
                    }
            }
        }
    }
}
