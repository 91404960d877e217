/*
 * Constant identity strings; Plugin.Awake prints the GUID when it loads.
 */
namespace WWAG_LargerChestRange;

public static class PluginInfo
{
    public const string PLUGIN_GUID = "WWAG_LargerChestRange";
    public const string PLUGIN_NAME = "WWAG_LargerChestRange";
    public const string PLUGIN_VERSION = "1.0.1";
}
