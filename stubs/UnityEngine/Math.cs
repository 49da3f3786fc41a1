// Stands in for Unity's math types (Vector2, Vector3, Quaternion, Mathf, Random): not Unity's code, only what the game's scripts call.
namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static Vector2 zero => new Vector2(0, 0);

        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);

        public override string ToString() => $"({x:F2}, {y:F2})";
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
    }

    // Kept as its Euler angles: nothing here composes rotations.
    public struct Quaternion
    {
        public Vector3 eulerAngles;

        public static Quaternion identity => new Quaternion();
        /// <summary>
        /// Keeps the angles as given, so Euler(0, -180, 0) reads back a y of -180; Unity returns
        /// eulerAngles within 0 to 360, which would give 180 here.
        /// </summary>
        public static Quaternion Euler(float x, float y, float z) => new Quaternion { eulerAngles = new Vector3(x, y, z) };
        public static Quaternion Euler(Vector3 euler) => new Quaternion { eulerAngles = euler };
    }

    public static class Mathf
    {
        public static float Lerp(float a, float b, float t) => a + (b - a) * Clamp(t, 0, 1);
        public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
        public static float Abs(float f) => System.Math.Abs(f);
        public static float Sqrt(float f) => System.MathF.Sqrt(f);
        public static float Atan2(float y, float x) => System.MathF.Atan2(y, x);
        public static int Max(int a, int b) => System.Math.Max(a, b);
        public const float Rad2Deg = 180f / System.MathF.PI;
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        // As in Unity: the int max is exclusive, the float max inclusive.
        public static int Range(int minInclusive, int maxExclusive) => random.Next(minInclusive, maxExclusive);
        public static float Range(float minInclusive, float maxInclusive) =>
            minInclusive + (maxInclusive - minInclusive) * (random.Next(0x1000001) / (float)0x1000000);
        public static int RandomRange(int min, int max) => Range(min, max);
    }
}
