/// <summary>
/// Groups three string constants under one static class for reuse.
/// </summary>
public static class TagConst
{
    public const string PLAYER = "player";
    public const string ROAD = "road";
    public const string DEAD_ZONE = "dead_zone";

}
