/*
 * Keeps one shared component per type T: Instance finds or creates it on first access, and Awake
 * registers the first copy, keeps it across scene loads and destroys any later duplicate.
 */
using UnityEngine;

public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T instance;

    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<T>();
                if (instance == null)
                {
                    // No T exists in the scene, so one is made; instance is set only if the new
                    // component's Awake registers it, as MakeSingleton does.
                    GameObject obj = new GameObject(typeof(T).Name);
                    obj.AddComponent<T>();
                }
            }
            return instance;
        }
    }

    public virtual void Awake()
    {
        MakeSingleton(true);
    }

    public virtual void Start() { }

    public virtual void Update() { }


    public void MakeSingleton(bool destroyOnload)
    {
        if (instance == null)
        {
            instance = this as T;
            if (destroyOnload)
            {
                // With a parent, the whole root is kept so the object stays attached to its
                // hierarchy across loads.
                Transform trans = transform.root;
                if (trans != transform)
                {
                    DontDestroyOnLoad(trans);
                }
                else
                {
                    DontDestroyOnLoad(gameObject);
                }
            }
            else
            {
                DontDestroyOnLoad(gameObject);
            }
        }
        else
        {
            // A copy is already registered, so this duplicate object is removed.
            Destroy(gameObject);
        }
    }

}
