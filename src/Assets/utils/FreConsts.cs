/*
 * Shared constants: a float of 4 and one string key.
 */
using UnityEngine;

public static class FreConsts
{
    public const float speed = 4f;
    public const string BEST_SCORE = "best_score";
}
