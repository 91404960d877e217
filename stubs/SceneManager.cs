// Stand-in for Unity's scene loading.
using System;

namespace UnityEngine.SceneManagement;

public struct Scene { public string name; }

public enum LoadSceneMode { Single }

public static class SceneManager
{
    static Scene active;
    public static event Action<Scene, LoadSceneMode> sceneLoaded;
    public static Scene GetActiveScene() => active;

    public static void LoadScene(string name)
    {
        Object.live.RemoveAll(o => !o.kept && (o as Component)?.gameObject.kept != true);
        active = new Scene { name = name };
        sceneLoaded?.Invoke(active, LoadSceneMode.Single);
    }
}
