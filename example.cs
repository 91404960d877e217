#:project src/WWAG_LargerChestRange.csproj
using UnityEngine;
using UnityEngine.SceneManagement;

new GameObject("BepInEx_Manager").AddComponent<WWAG_LargerChestRange.Plugin>();
SceneManager.LoadScene("scene-tower");
var storage = new GameObject("Storage").AddComponent<AdditionalStorageGameData>();
Time.Pass(12);
Console.WriteLine($"Range: {storage.connectionAreaWidth}, arc height: {storage.arcHeight}");
