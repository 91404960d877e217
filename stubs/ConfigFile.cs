// Stand-in for BepInEx's config: an INI file read and written through ini-parser.
using System;
using System.IO;
using IniParser;
using IniParser.Model;

namespace BepInEx.Configuration;

public class ConfigFile(string path)
{
    public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description)
    {
        var parser = new FileIniDataParser();
        var data = File.Exists(path) ? parser.ReadFile(path) : new IniData();
        data.Sections.AddSection(section);
        if (data[section][key] == null)
        {
            data[section][key] = defaultValue.ToString();
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            parser.WriteFile(path, data);
        }
        return new ConfigEntry<T> { Value = (T)Convert.ChangeType(data[section][key], typeof(T)) };
    }
}

public class ConfigEntry<T> { public T Value { get; set; } }
