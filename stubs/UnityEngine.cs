// Stand-in for the Unity engine (the host).
using System;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public static void Destroy(Object obj) => Console.WriteLine("Destroyed " + obj);
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject;
    }

    public class GameObject : Object
    {
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            // Unity runs Start later, before the first frame update, while this stub calls Awake
            // and then Start immediately and finds only non-public ones.
            foreach (var message in new[] { "Awake", "Start" })
            {
                typeof(T).GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
            }
            return component;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }

    public class Button
    {
        public UnityEvent onClick = new UnityEvent();
    }

    public class UnityEvent
    {
        Action calls;

        public void AddListener(Action call) => calls += call;
        public void RemoveAllListeners() => calls = null;
        public void Invoke() => calls?.Invoke();
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Console.WriteLine("Loaded " + sceneName);
    }
}
