// Stand-in for Android Native's analytics plugin, a service not rebuilt here: SendEvent prints the event.
using System;
using UnityEngine;

public class SA_Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
    static T _instance;

    public static T instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new GameObject(typeof(T).Name).AddComponent<T>();
            }
            return _instance;
        }
    }
}

public class AndroidGoogleAnalytics : SA_Singleton<AndroidGoogleAnalytics>
{
    public void SendEvent(string category, string action, string label)
    {
        Console.WriteLine("SendEvent " + category + " " + action + " " + label);
    }
}
