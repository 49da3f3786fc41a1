using System.Collections.Generic;
using UnityEngine;

// This script is responsible for set enemy and prop that are common activate on each level
public class level : MonoBehaviour
{
    public int enemyCount;
    public int enviromentCount;
    // count of each game
    public int ingame_enemyCount;
    public int ingame_enviromentCount;
    public float ingame_ingameCount;
    public List<int> IngameEnemies;
    public List<int> IngameEnv;
    public void randomEnemies()
    {
        for (int i = 0; i < this.ingame_enemyCount; i++)
        {
            // Indices run from 0 to enemyCount-1; entries are appended, so repeated calls grow the
            // list.
            this.IngameEnemies.Add(UnityEngine.Random.Range(0, this.enemyCount));
        }
    }
    public void randomProps()
    {
        for (int i = 0; i < this.ingame_enviromentCount; i++)
        {
            // The +1 lets indices reach enviromentCount itself: 5 gives 0 to 5.
            this.IngameEnv.Add(UnityEngine.Random.Range(0, this.enviromentCount + 1));
        }
    }
}
