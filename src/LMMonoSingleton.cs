/*
 * GetInstance makes T on the first call, on a new object named after T, and keeps returning that
 * one afterwards.
 */
using UnityEngine;

public class LMMonoSingleton<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T instance;

    public static T GetInstance()
    {
        if (instance == null)
        {
            instance = new GameObject(typeof(T).Name).AddComponent<T>();
        }
        return instance;
    }
}
