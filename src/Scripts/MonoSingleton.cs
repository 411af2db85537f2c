/*
 * Gives each subclass T one shared instance. The instance getter returns the cached object, or
 * else finds one in the scene, or else creates one.
 */
using UnityEngine;

public abstract class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>
{

    /// <summary>
    /// Static fields of a generic class are separate for each T, so every subclass gets its own
    /// slot.
    /// </summary>
    protected static T m_Instance;

    public static T instance
    {

        get
        {
            if (m_Instance == null)
            {
                m_Instance = FindObjectOfType(typeof(T)) as T;

                if (m_Instance == null)
                {
                    m_Instance = new GameObject("Singleton of " + typeof(T).ToString(),
                        typeof(T)).GetComponent<T>();

                    // Init runs only for instances created here, not for ones found in the scene
                    // or set in Awake.
                    m_Instance.Init();
                }
            }
            return m_Instance;
        }
    }

    void Awake()
    {
        if (m_Instance == null)
            m_Instance = this as T;
    }

    public virtual void Init() { }

    void OnApplicationQuit()
    {
    }


}
