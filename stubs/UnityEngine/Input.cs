// Stands in for Unity's Input and Time: not Unity's code. The host presses and releases keys and runs the frames (Engine).
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode
    {
        Space = 32
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>();
        internal static readonly HashSet<KeyCode> released = new HashSet<KeyCode>();

        // True only in the frame in which the key went down / up.
        public static bool GetKeyDown(KeyCode key) => pressed.Contains(key);
        public static bool GetKeyUp(KeyCode key) => released.Contains(key);
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
    }
}
