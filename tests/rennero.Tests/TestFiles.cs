using System;
using System.IO;
using System.Reflection;
using Xunit;

// Forms, AppSettings, PATH and the key file beside the program are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A temporary folder per test, removed afterwards, and access to the forms' private controls.
/// </summary>
public class TestFiles : IDisposable
{
    public readonly string Folder = Path.Combine(Path.GetTempPath(), "rennero-tests-" + Guid.NewGuid().ToString("N"));

    public TestFiles()
    {
        Directory.CreateDirectory(Folder);
    }

    public string Write(string name, params string[] lines)
    {
        string path = Path.Combine(Folder, name);
        File.WriteAllLines(path, lines);
        return path;
    }

    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
    }

    public static void Call(object owner, string name, params object[] arguments)
    {
        owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, arguments);
    }

    public virtual void Dispose()
    {
        Directory.Delete(Folder, true);
    }
}
