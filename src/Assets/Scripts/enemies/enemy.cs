/*
 * Serializable data record holding an enemy's id, name and des text.
 */
using System;
[Serializable]
public class enemy
{
    public int id;
    public string name;
    public string des;
}
