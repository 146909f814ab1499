// Stand-in for Unity's player loop and renderer, for the example and the tests: sends the scripts
// Unity's messages, moves the game clock on demand, resuming coroutines in time order with no real
// waiting, and draws each visible change as one line on standard output.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        public static double time;      // the game clock, in seconds
        static bool playing;
        internal static List<Coroutine> waiting = new List<Coroutine>();

        // A fresh start: no scene, the clock at 0, the saved game read anew
        public static void Reset()
        {
            GameObject.scene.Clear();
            waiting.Clear();
            time = 0;
            playing = false;
            PlayerPrefs.Unload();
        }

        // Awake and OnEnable to every script, then Start
        public static void Play()
        {
            playing = true;
            List<MonoBehaviour> scripts = Scripts();
            foreach (MonoBehaviour script in scripts)
            {
                Send(script, "Awake");
                Send(script, "OnEnable");
            }
            foreach (MonoBehaviour script in scripts)
            {
                Send(script, "Start");
            }
        }

        public static void Advance(double seconds)
        {
            double end = time + seconds;
            while (true)
            {
                Coroutine next = null;
                foreach (Coroutine coroutine in waiting)
                {
                    if (coroutine.resumeAt <= end && (next == null || coroutine.resumeAt < next.resumeAt))
                    {
                        next = coroutine;
                    }
                }
                if (next == null)
                {
                    break;
                }
                time = next.resumeAt;
                Run(next);
            }
            time = end;
        }

        public static List<MonoBehaviour> Scripts()
        {
            List<MonoBehaviour> scripts = new List<MonoBehaviour>();
            foreach (GameObject gameObject in GameObject.scene)
            {
                foreach (Component component in gameObject.components)
                {
                    if (component is MonoBehaviour)
                    {
                        scripts.Add((MonoBehaviour)component);
                    }
                }
            }
            return scripts;
        }

        // Runs a coroutine up to its next yield and has it wait there
        internal static Coroutine Run(Coroutine coroutine)
        {
            waiting.Remove(coroutine);
            if (coroutine.routine.MoveNext())
            {
                coroutine.resumeAt = time + ((WaitForSeconds)coroutine.routine.Current).seconds;
                waiting.Add(coroutine);
            }
            return coroutine;
        }

        internal static void Draw(string name, string change)
        {
            if (playing)
            {
                Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0,8:0.00}  {1}: {2}", time, name, change));
            }
        }

        static void Send(MonoBehaviour script, string message)
        {
            MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (method != null)
            {
                method.Invoke(script, null);
            }
        }
    }
}
