/*
 * Handles the second level's enemy rolls; each random range excludes its upper bound, so the count
 * is 1 or 2 and IDs run from _enemyCount to 29.
 */
using UnityEngine;

public class level_2 : level_1
{
    void Update()
    {
        lvController();
    }
    int randAnimalCount()
    {
        return Random.RandomRange(1, 3);
    }
    int randAnimalID()
    {
            return Random.RandomRange(_enemyCount, 30);
        }


        void randEnemiesPos(int _count)
        {
            if (_count != 0)
            {
                for (int i = 0; i < _count; i++)
                {
                    // Slots 0 to 4 are picked independently, so one slot may be written twice.
                    int index = Random.RandomRange(0, 5);
                    IngameEnemies[index] = randAnimalID();
                }
            }
        }
    }
