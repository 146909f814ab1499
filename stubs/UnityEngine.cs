// Stand-in for the parts of the Unity engine (UnityEngine, UnityEngine.SceneManagement) that the pets
// scripts and the example call. Not Unity: the scene's objects, coroutines on the game clock of
// PlayerLoop, the saved game in a text file, and each visible change drawn as a line of text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        internal static List<GameObject> scene = new List<GameObject>();

        public string name;
        public string tag = "Untagged";
        bool active = true;
        internal List<Component> components = new List<Component>();

        /// <summary>
        /// Unity also gives every new GameObject a Transform; here the component list starts empty.
        /// </summary>
        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
        }

        public bool activeSelf
        {
            get { return active; }
        }

        /// <summary>
        /// No OnEnable or OnDisable is sent to the object's scripts, unlike Unity.
        /// </summary>
        public void SetActive(bool value)
        {
            if (active != value)
            {
                active = value;
                PlayerLoop.Draw(name, value ? "shown" : "hidden");
            }
        }

        /// <summary>
        /// Unity sends Awake and OnEnable to a MonoBehaviour as soon as it is added; this stub
        /// sends nothing.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in components)
            {
                if (component is T)
                {
                    return (T)component;
                }
            }
            return null;
        }

        /// <summary>
        /// Inactive objects match too, and an undefined tag gives null; Unity returns only active
        /// objects and throws on an undefined tag.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject gameObject in scene)
            {
                if (gameObject.tag == tag)
                {
                    return gameObject;
                }
            }
            return null;
        }
    }

    public class Component
    {
        public GameObject gameObject;
    }

    public class MonoBehaviour : Component
    {
        public Coroutine StartCoroutine(string methodName)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return PlayerLoop.Run(new Coroutine(this, methodName, (IEnumerator)method.Invoke(this, null)));
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return PlayerLoop.Run(new Coroutine(this, null, routine));
        }

        public void StopCoroutine(string methodName)
        {
            PlayerLoop.waiting.RemoveAll(c => c.owner == this && c.methodName == methodName);
        }

        public void StopCoroutine(IEnumerator routine)
        {
            PlayerLoop.waiting.RemoveAll(c => c.owner == this && c.routine == routine);
        }

        public void StopCoroutine(Coroutine routine)
        {
            PlayerLoop.waiting.Remove(routine);
        }
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal string methodName;     // set when started by name, for StopCoroutine(string)
        internal IEnumerator routine;
        internal double resumeAt;

        internal Coroutine(MonoBehaviour owner, string methodName, IEnumerator routine)
        {
            this.owner = owner;
            this.methodName = methodName;
            this.routine = routine;
        }
    }

    public class WaitForSeconds
    {
        internal float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    // The saved game: a text file of key=value lines, named by the environment variable PLAYERPREFS,
    // else PlayerPrefs.txt in the working folder. Read at first use, written at each Set.
    public static class PlayerPrefs
    {
        static string path;
        static Dictionary<string, string> values;

        public static int GetInt(string key)
        {
            string value;
            return Values().TryGetValue(key, out value) ? int.Parse(value, CultureInfo.InvariantCulture) : 0;
        }

        public static void SetInt(string key, int value)
        {
            Set(key, value.ToString(CultureInfo.InvariantCulture));
        }

        public static float GetFloat(string key)
        {
            string value;
            return Values().TryGetValue(key, out value) ? float.Parse(value, CultureInfo.InvariantCulture) : 0;
        }

        public static void SetFloat(string key, float value)
        {
            Set(key, value.ToString(CultureInfo.InvariantCulture));
        }

        static void Set(string key, string value)
        {
            Values()[key] = value;
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> pair in values)
            {
                lines.Add(pair.Key + "=" + pair.Value);
            }
            // The file is rewritten at each Set; Unity writes on PlayerPrefs.Save or at quit.
            File.WriteAllLines(path, lines);
        }

        static Dictionary<string, string> Values()
        {
            if (values == null)
            {
                path = Environment.GetEnvironmentVariable("PLAYERPREFS");
                if (string.IsNullOrEmpty(path))
                {
                    path = "PlayerPrefs.txt";
                }
                values = new Dictionary<string, string>();
                if (File.Exists(path))
                {
                    foreach (string line in File.ReadAllLines(path))
                    {
                        int equals = line.IndexOf('=');
                        if (equals > 0)
                        {
                            values[line.Substring(0, equals)] = line.Substring(equals + 1);
                        }
                    }
                }
            }
            return values;
        }

        internal static void Unload()
        {
            values = null;
        }
    }

    public static class Application
    {
        public static event Action quitting;

        /// <summary>
        /// This only raises quitting; Unity's Quit also ends the player.
        /// </summary>
        public static void Quit()
        {
            if (quitting != null)
            {
                quitting();
            }
        }
    }

    public static class Random
    {
        static System.Random random = new System.Random();

        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }

    // A blank placeholder for the art
    public class Sprite
    {
        public string name;
    }
}

namespace UnityEngine.SceneManagement
{
}
