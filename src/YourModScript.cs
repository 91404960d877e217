/*
 * Waits five seconds after being enabled, then looks for an AdditionalStorageGameData component on
 * loaded GameObjects without hide flags, retrying twice. When it finds one, it writes the
 * configured range into connectionAreaWidth and sets arcHeight to 3. Success or failure, the host
 * object then destroys itself, so each instance makes one attempt cycle.
 */
using System.Collections;
using UnityEngine;

namespace WWAG_LargerChestRange;

public class YourModScript : MonoBehaviour
{
    void OnEnable()
    {
        Debug.Log("[LargerChestRange] Script Enabled");
        StartCoroutine(DelayedComponentCheck());
    }

    /// <summary>
    /// Searches three times in total, at about 5, 8 and 11 seconds after enable, and exits without
    /// changes after the third miss.
    /// </summary>
    IEnumerator DelayedComponentCheck()
    {
        yield return new WaitForSeconds(5);
        Debug.Log("[LargerChestRange] Looking for object");
        AdditionalStorageGameData asgd = FindComponentInDontSaveObjects();
        if(asgd == null) {
            Debug.LogError("[LargerChestRange] I didnt find the object to change stuff, will try again in 3 seconds");
            yield return new WaitForSeconds(3);
            asgd = FindComponentInDontSaveObjects();
            if(asgd == null) {
                Debug.LogError("[LargerChestRange] I didnt find the object to change stuff, will try again in 3 seconds");
                yield return new WaitForSeconds(3);
                asgd = FindComponentInDontSaveObjects();
                
                if(asgd == null) {
                    Debug.LogError("[LargerChestRange] I didnt find the object to change stuff, so the mod wont work. Sorry!");
                    Destroy(gameObject);
                    yield break;
                }
            }
        }
        
        // Reads the value that Plugin.Awake bound, with no range check.
        asgd.connectionAreaWidth = Plugin.configRange.Value;
        asgd.arcHeight = 3;
        Destroy(gameObject);
    }
    
    
    AdditionalStorageGameData FindComponentInDontSaveObjects()
    {
        // Get all GameObjects in the scene, including those marked DontSave
        GameObject[] allObjects = Resources.FindObjectsOfTypeAll<GameObject>();

        // Returns the first match in the array's order, so if several objects qualify, that order
        // decides which one is changed.
        foreach (GameObject obj in allObjects)
        {
            // Only consider objects without hide flags (hideFlags must be 0)
            if (obj.hideFlags == HideFlags.None)
            {
                AdditionalStorageGameData component = obj.GetComponent<AdditionalStorageGameData>();
                if (component != null)
                {
                    return component;
                }
            }
        }

        Debug.LogError("[LargerChestRange] Found nothing, this is bad");
        return null;
    }
    
}
