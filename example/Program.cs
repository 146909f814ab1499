// The start of the game here: does the Unity host's part for the pets scene. It builds the scene,
// sends Unity's messages, then reads commands, one a line: the name of a script's public method
// clicks that button, "wait N" lets N seconds of game time pass. It ends at QuitGame or at the end
// of the input.
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        PetsScene.Build();
        bool quit = false;
        Application.quitting += delegate { quit = true; };
        PlayerLoop.Play();

        string line;
        while (!quit && (line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            double seconds;
            if (words.Length == 2 && words[0] == "wait" && double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
            {
                PlayerLoop.Advance(seconds);
            }
            else if (words.Length > 0 && !Click(line.Trim()))
            {
                Console.WriteLine("unknown command: " + line.Trim());
            }
        }
    }

    static bool Click(string button)
    {
        foreach (MonoBehaviour script in PlayerLoop.Scripts())
        {
            MethodInfo method = script.GetType().GetMethod(button, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            if (method != null)
            {
                method.Invoke(script, null);
                return true;
            }
        }
        return false;
    }
}
