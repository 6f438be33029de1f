// Stand-in for Unity's scene manager: scenes are built by builders the host registers under their names.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        /// <summary>What builds each scene's objects, by scene name (the host fills it).</summary>
        public static Dictionary<string, Action> builders = new Dictionary<string, Action>();
        static string active = "";
        static string pending;
        static List<AsyncOperation> loadingOps = new List<AsyncOperation>();

        public static Scene GetActiveScene() { return new Scene { name = active }; }

        /// <summary>Like Unity, the load happens at the start of the next frame; unknown names fail at once.</summary>
        public static void LoadScene(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            Check(sceneName);
            pending = sceneName;
        }

        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            Check(sceneName);
            AsyncOperation op = new AsyncOperation { sceneName = sceneName };
            loadingOps.Add(op);
            return op;
        }

        static void Check(string sceneName)
        {
            if (sceneName == null || !builders.ContainsKey(sceneName)) throw new ArgumentException("Scene '" + sceneName + "' couldn't be loaded: it is not in the build");
        }

        /// <summary>Loads a scene now: ends the objects of the last one and builds the new one.</summary>
        public static void Load(string sceneName)
        {
            Check(sceneName);
            pending = null;
            Engine.UnloadScene();
            active = sceneName;
            Engine.BeginLoad();
            try { builders[sceneName](); }
            finally { Engine.EndLoad(); }
        }

        internal static void ProcessPending()
        {
            foreach (AsyncOperation op in loadingOps.ToArray())
            {
                op.progress = Mathf.Min(0.9f, op.progress + 0.3f);
                if (op.progress >= 0.9f && op.allowSceneActivation)
                {
                    loadingOps.Remove(op);
                    op.progress = 1f;
                    op.isDone = true;
                    pending = op.sceneName;
                }
            }
            if (pending != null) Load(pending);
        }

        internal static void Reset() { active = ""; pending = null; loadingOps.Clear(); }
    }
}
