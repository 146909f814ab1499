using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from an empty save and a fresh scene as the example builds it; what the scene
// draws is kept in output.
public abstract class SceneTest : IDisposable
{
    static readonly TextWriter console = Console.Out;
    readonly string save = Path.GetTempFileName();
    protected readonly StringWriter output = new StringWriter();

    protected SceneTest()
    {
        // PLAYERPREFS and Console.Out are process-wide, which is why tests must not run in
        // parallel.
        Environment.SetEnvironmentVariable("PLAYERPREFS", save);
        Console.SetOut(output);
        PetsScene.Build();
    }

    protected T Script<T>() where T : MonoBehaviour
    {
        return PlayerLoop.Scripts().OfType<T>().First();
    }

    /// <summary>
    /// The save file is kept, so the rebuilt scene sees only what was saved.
    /// </summary>
    protected void Restart()
    {
        PetsScene.Build();
        PlayerLoop.Play();
    }

    public void Dispose()
    {
        Console.SetOut(console);
        File.Delete(save);
    }
}
