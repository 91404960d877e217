// Stand-in for the game's storage data, whose workbench range the plug-in sets.
public class AdditionalStorageGameData : UnityEngine.MonoBehaviour { public int connectionAreaWidth, arcHeight; }
