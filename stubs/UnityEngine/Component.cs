// Stands in for Unity's components (Component, Behaviour, MonoBehaviour, Transform, Animator): not Unity's code, only what the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    // Unity sends Awake, Start, Update and the collision messages to its methods by name.
    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        // Runs to its first yield at once; the frame resumes it.
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var coroutine = new Coroutine { owner = this, routine = routine };
            Engine.Resume(coroutine);
            return coroutine;
        }
    }

    public class Transform : Component
    {
        internal Vector3 pos;
        internal bool moved;

        // A write reaches the object's Rigidbody2D at the next physics step.
        public Vector3 position
        {
            get => pos;
            set { pos = value; moved = true; }
        }

        public Quaternion rotation { get; set; } = Quaternion.identity;
        public Transform root => this;
    }

    public class Animator : Behaviour
    {
        Dictionary<string, bool> parameters;
        Dictionary<string, bool> Parameters => parameters ??= new Dictionary<string, bool>();

        public void SetBool(string name, bool value) => Parameters[name] = value;
        public void SetTrigger(string name) => Parameters[name] = true;
        public bool GetBool(string name) => Parameters.TryGetValue(name, out bool value) && value;
    }

    public class HideInInspector : Attribute { }

    public class YieldInstruction { }

    public class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal float resumeAt;
    }

    public class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }
}
