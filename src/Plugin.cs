/*
 * Registers a BepInEx plugin that binds an integer Range setting (default 6). Each time a scene
 * named scene-tower loads, it spawns a persistent object that runs YourModScript, which applies
 * that setting.
 */
using BepInEx;
using BepInEx.Configuration;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace WWAG_LargerChestRange;

[BepInPlugin("com.WelriNor.LargerChestRange", "Larger Chest Range", "1.0.0")]
public class Plugin : BaseUnityPlugin
{
    /// <summary>
    /// Static so YourModScript can read it; it stays null until Awake binds it.
    /// </summary>
    public static ConfigEntry<int> configRange;
    
    private void Awake()
    {
        configRange = Config.Bind("General", "Range", 6, "How far workbenches can see chests");
        Logger.LogInfo($"Plugin {PluginInfo.PLUGIN_GUID} is loaded!");
    }

    void OnEnable()
    {
        Debug.Log("Plugin enabled");
        SceneManager.sceneLoaded += OnSceneLoaded;
    }


    void OnSceneLoaded(Scene scene, LoadSceneMode mode)
    {
        Logger.LogInfo("Currently in scene: " + SceneManager.GetActiveScene().name);

        if (scene.name == "scene-tower")
        {
            GameObject obj = new("ModUpdater");
            obj.AddComponent<YourModScript>();
            // Keeps the object across scene loads so its delayed search can finish, and each
            // scene-tower load creates another one.
            DontDestroyOnLoad(obj);
        }
    }
}
