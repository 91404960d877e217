// Stand-in for the BepInEx mod loader: the plug-in attribute, base class and logger that src/ uses.
using System;
using System.IO;
using System.Reflection;
using BepInEx.Configuration;

namespace BepInEx;

public class BepInPlugin(string GUID, string Name, string Version) : Attribute
{
    public string GUID = GUID, Name = Name, Version = Version;
}

public class BaseUnityPlugin : UnityEngine.MonoBehaviour
{
    protected ConfigFile Config { get; }
    protected ManualLogSource Logger { get; }

    protected BaseUnityPlugin()
    {
        var info = GetType().GetCustomAttribute<BepInPlugin>();
        Config = new ConfigFile(Path.Combine("BepInEx", "config", info.GUID + ".cfg"));
        Logger = new ManualLogSource(info.Name);
    }
}

public class ManualLogSource(string name)
{
    public void LogInfo(object data) => Console.WriteLine($"[Info: {name}] {data}");
}
