// Stands in for Unity's UnityEngine.Object: not Unity's code, only what the game's scripts call.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        static int lastID;
        int id = ++lastID;
        internal bool destroyed;

        public int GetInstanceID() => id;

        static bool IsNull(Object o) => ReferenceEquals(o, null) || o.destroyed;

        // As in Unity, a destroyed object equals null and is false.
        public static bool operator ==(Object a, Object b) => IsNull(a) || IsNull(b) ? IsNull(a) && IsNull(b) : ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !IsNull(o);
        public override bool Equals(object other) => base.Equals(other);
        public override int GetHashCode() => base.GetHashCode();

        // Gone at the end of the frame.
        public static void Destroy(Object obj) => Engine.doomed.Add(obj);

        // There is one scene, and nothing unloads it.
        public static void DontDestroyOnLoad(Object target) { }

        public static T FindObjectOfType<T>() where T : Object =>
            Engine.Live().SelectMany(g => g.components).OfType<T>().FirstOrDefault();

        // A live copy of the original's object: its tag, and a copy of each component with its field values.
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Component
        {
            GameObject source = original.gameObject;
            GameObject copy = new GameObject(source.name + "(Clone)") { tag = source.tag, activeSelf = source.activeSelf };
            copy.transform.pos = position;
            copy.transform.rotation = rotation;
            foreach (Component component in source.components)
            {
                Component clone = (Component)component.MemberwiseClone();
                clone.id = ++lastID;
                clone.gameObject = copy;
                Serialize(clone);
                if (clone is Rigidbody2D body)
                    body.body = position;
                copy.components.Add(clone);
            }
            if (copy.activeSelf)
                foreach (MonoBehaviour behaviour in copy.components.OfType<MonoBehaviour>().ToList())
                    Engine.Send(behaviour, "Awake");
            return (T)copy.components[source.components.IndexOf(original)];
        }

        // As Unity's serializer does: a public List field is never null, and a copy gets its own list.
        internal static void Serialize(Component component)
        {
            foreach (var field in component.GetType().GetFields())
                if (!field.IsStatic && field.FieldType.IsGenericType && field.FieldType.GetGenericTypeDefinition() == typeof(List<>))
                {
                    var list = (IList)System.Activator.CreateInstance(field.FieldType);
                    if (field.GetValue(component) is IList items)
                        foreach (object item in items)
                            list.Add(item);
                    field.SetValue(component, list);
                }
        }
    }
}
