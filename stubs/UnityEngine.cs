// Plain stand-in for Unity and the Java ad SDK, which cannot run here; a Java call is printed.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public static void DontDestroyOnLoad(Object target)
    {
    }
}

public class MonoBehaviour : Object
{
    public GameObject gameObject;
}

public class GameObject : Object
{
    private static List<GameObject> created = new List<GameObject>();

    private List<MonoBehaviour> components = new List<MonoBehaviour>();

    public string name;

    public GameObject(string name)
    {
        this.name = name;
        created.Add(this);
    }

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T component = new T();
        component.gameObject = this;
        components.Add(component);
        typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        return component;
    }

    public static GameObject Find(string name)
    {
        return created.Find(o => o.name == name);
    }

    public void SendMessage(string methodName, object value)
    {
        foreach (MonoBehaviour component in components)
        {
            // This stub reaches only public methods and skips a missing receiver silently, unlike
            // Unity, which also calls private methods and by default logs an error.
            component.GetType().GetMethod(methodName)?.Invoke(component, new object[] { value });
        }
    }
}

public static class Debug
{
    public static void Log(object message)
    {
        Console.WriteLine(message);
    }
}

public class AndroidJavaObject
{
    private string className;

    public AndroidJavaObject(string className, object[] args)
    {
        this.className = className;
    }

    public void CallStatic(string methodName, object[] args)
    {
        Console.WriteLine(className + "." + methodName + "()");
    }
}
