// Stands in for Unity's GameObject: not Unity's code, only what the game's scripts call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal readonly bool inScene;

        public GameObject(string name) : this(name, true) { }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            this.inScene = inScene;
            transform = new Transform { gameObject = this };
            if (inScene)
                Engine.scene.Add(this);
        }

        public string name { get; set; }
        public string tag { get; set; } = "Untagged";
        public Transform transform { get; }
        public bool activeSelf { get; internal set; } = true;

        public bool active
        {
            get => activeSelf;
            set => SetActive(value);
        }

        public bool CompareTag(string tag) => this.tag == tag;

        // An inactive object's body is out of the simulation; on activation it starts from the transform.
        public void SetActive(bool value)
        {
            if (value && !activeSelf)
                foreach (Rigidbody2D body in components.OfType<Rigidbody2D>())
                    body.body = transform.position;
            activeSelf = value;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        // Awake runs at once on a live scene object; a prefab gets none.
        public Component AddComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            Serialize(component);
            components.Add(component);
            if (inScene && activeSelf && component is MonoBehaviour behaviour)
                Engine.Send(behaviour, "Awake");
            return component;
        }

        public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.Live().Where(g => g.tag == tag).ToArray();
    }
}
