using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using WWAG_LargerChestRange;
using Xunit;

public class PluginTests
{
    static PluginTests()
    {
        Directory.CreateDirectory("BepInEx/config");
        File.WriteAllText("BepInEx/config/com.WelriNor.LargerChestRange.cfg", "[General]\nRange = 9\n");
        new GameObject("BepInEx_Manager").AddComponent<Plugin>();
    }

    static AdditionalStorageGameData Storage(HideFlags flags = HideFlags.None) =>
        new GameObject("Storage") { hideFlags = flags }.AddComponent<AdditionalStorageGameData>();

    [Fact]
    public void HubSetsConfiguredRangeOnVisibleStorage()
    {
        SceneManager.LoadScene("scene-tower");
        var hidden = Storage(HideFlags.DontSave);
        var visible = Storage();
        Time.Pass(5);
        Assert.Equal((9, 3), (visible.connectionAreaWidth, visible.arcHeight));
        Assert.Equal((0, 0), (hidden.connectionAreaWidth, hidden.arcHeight));
    }

    [Fact]
    public void SearchRetriesTwiceThenGivesUpAndOtherScenesStartNone()
    {
        SceneManager.LoadScene("scene-tower");
        Time.Pass(8);
        var late = Storage();
        Time.Pass(3);
        Assert.Equal(9, late.connectionAreaWidth);

        SceneManager.LoadScene("scene-tower");
        Time.Pass(11);
        var afterGivingUp = Storage();
        Time.Pass(20);
        Assert.Equal(0, afterGivingUp.connectionAreaWidth);

        SceneManager.LoadScene("scene-other");
        var elsewhere = Storage();
        Time.Pass(20);
        Assert.Equal(0, elsewhere.connectionAreaWidth);
        Assert.Empty(Resources.FindObjectsOfTypeAll<YourModScript>());
    }
}
