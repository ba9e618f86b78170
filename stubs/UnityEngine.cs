// A plain stand-in for the Unity engine and its ads service.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class SerializeField : Attribute;

    public class MonoBehaviour
    {
        /// <summary>
        /// Runs the whole routine at once, ignoring yields such as WaitForSeconds, unlike Unity,
        /// which resumes it across frames.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext())
            {
            }
        }

        public static void print(object message) => Console.WriteLine(message);
    }

    public record WaitForSeconds(float seconds);

    public class GameObject
    {
        public bool activeSelf;
        public void SetActive(bool value) => activeSelf = value;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, int> ints = new();
        public static int GetInt(string key) => ints.GetValueOrDefault(key);
        public static void SetInt(string key, int value) => ints[key] = value;
    }

    public static class Application
    {
        public static int loadedLevel;

        public static void LoadLevel(int index)
        {
            loadedLevel = index;
            Console.WriteLine("Loaded scene " + index);
        }
    }
}

namespace UnityEngine.UI
{
    public class Button
    {
        public bool interactable;
    }

    public class Image
    {
        public bool enabled = true;
    }

    public class Text
    {
        public string text;
    }

    public class Slider
    {
        public float value;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string name) => Console.WriteLine("Loaded scene " + name);
    }
}

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        /// <summary>
        /// Always true, unlike Unity Ads, which checks for a loaded ad.
        /// </summary>
        public static bool IsReady() => true;
        public static void Show() => Console.WriteLine("Ad shown");
    }
}
