/*
 * Serializable data record giving an environment entry an id, name and description.
 */
using System;

[Serializable]
public class enviroment
{
    public int id;
    public string name;
    public string description;
}
