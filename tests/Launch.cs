// Starts the game as a fresh launch on the player's scenes: a fresh GameManager and other static
// state, an empty data folder and no objects. Tests run one at a time.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class Launch : IDisposable
{
    public readonly string DataFolder = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
    public Session Session;

    public Launch()
    {
        Directory.CreateDirectory(DataFolder);
        Environment.SetEnvironmentVariable(Application.DataFolderVariable, DataFolder);
        Again();
    }

    /// <summary>Quits and starts the game again on the same data folder.</summary>
    public void Again()
    {
        Engine.Reset();
        foreach (FieldInfo f in typeof(GameManager).Assembly.GetTypes()
            .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            .Where(f => !f.IsLiteral && !f.IsInitOnly))
            f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
        Session = new Session();
    }

    public void Run(params string[] lines)
    {
        foreach (string line in lines) Assert.Null(Session.Run(line));
    }

    public GameObject Find(string name) { return GameObject.Find(name); }
    public Vector3 Position(string name) { return Find(name).transform.position; }
    public tk2dSprite Sprite(string name) { return Find(name).GetComponent<tk2dSprite>(); }
    public float Alpha(string name) { return Sprite(name).color.a; }
    public bool Reported(string text) { return Engine.Reports.Any(r => r.Contains(text)); }
    public int Scene { get { return Engine.LoadedLevel; } }

    public void Dispose()
    {
        Engine.Reset();
        Directory.Delete(DataFolder, true);
    }
}
