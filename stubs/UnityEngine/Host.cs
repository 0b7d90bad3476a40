// Stand-in for the Unity engine's player loop and scene loading (the host's part: scenes are
// registered by name, one call runs one frame), with Application, Time, Screen and Debug.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Host
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        internal static string pendingLevel;

        /// <summary>What the last GUI pass drew, a line a control.</summary>
        public static readonly List<string> screenLines = new List<string>();
        public static readonly List<string> log = new List<string>();

        public static void RegisterScene(string name, Action build)
        {
            scenes[name] = build;
        }

        /// <summary>A level load is waiting or a coroutine still runs.</summary>
        public static bool Busy => pendingLevel != null || Behaviours().Any(behaviour => behaviour.coroutines.Count > 0);

        /// <summary>
        /// Runs one frame: a level load asked for in the last frame, Start of new behaviours, Update,
        /// coroutines, then one GUI pass.
        /// </summary>
        public static void Frame(float deltaTime = 1 / 60f)
        {
            Time.deltaTime = deltaTime;
            if (pendingLevel != null)
            {
                LoadPendingLevel();
            }
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                if (!behaviour.started && Live(behaviour))
                {
                    behaviour.started = true;
                    behaviour.SendMessage("Start");
                }
            }
            Each(behaviour => behaviour.SendMessage("Update"));
            Each(behaviour => behaviour.StepCoroutines());
            screenLines.Clear();
            Each(behaviour => behaviour.SendMessage("OnGUI"));
            GUILayout.EndPass();
        }

        /// <summary>Destroys every object and forgets the scenes, the loaded level and the screen.</summary>
        public static void Reset()
        {
            objects.ToList().ForEach(Destroy);
            scenes.Clear();
            pendingLevel = null;
            Application.loadedLevelName = string.Empty;
            screenLines.Clear();
            log.Clear();
        }

        static void LoadPendingLevel()
        {
            string level = pendingLevel;
            pendingLevel = null;
            foreach (GameObject gameObject in objects.ToList())
            {
                if (!Root(gameObject).keptOnLoad)
                {
                    Destroy(gameObject);
                }
            }
            Application.loadedLevelName = level;
            scenes[level]();
        }

        static GameObject Root(GameObject gameObject)
        {
            Transform transform = gameObject.transform;
            while (transform.parent != null)
            {
                transform = transform.parent;
            }
            return transform.gameObject;
        }

        internal static void Destroy(GameObject gameObject)
        {
            if (gameObject.destroyed)
            {
                return;
            }
            gameObject.isDestroyed = true;
            objects.Remove(gameObject);
            foreach (MonoBehaviour behaviour in gameObject.components.OfType<MonoBehaviour>())
            {
                behaviour.SendMessage("OnDestroy");
                behaviour.coroutines.Clear();
            }
            foreach (Transform child in gameObject.transform)
            {
                Destroy(child.gameObject);
            }
        }

        static List<MonoBehaviour> Behaviours()
        {
            return objects.SelectMany(gameObject => gameObject.components.OfType<MonoBehaviour>()).ToList();
        }

        static bool Live(MonoBehaviour behaviour)
        {
            return !behaviour.gameObject.destroyed && behaviour.gameObject.activeSelf;
        }

        /// <summary>Calls action on each live, started behaviour, skipping those destroyed on the way.</summary>
        static void Each(Action<MonoBehaviour> action)
        {
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                if (behaviour.started && Live(behaviour))
                {
                    action(behaviour);
                }
            }
        }
    }

    public static class Application
    {
        public static string loadedLevelName { get; internal set; } = string.Empty;
        public static string dataPath { get; set; } = Path.Combine(Directory.GetCurrentDirectory(), "Assets");
        public static string persistentDataPath { get; set; } =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CarGame");

        /// <summary>The load happens at the start of the next frame, as the engine does it.</summary>
        public static void LoadLevel(string name)
        {
            Host.pendingLevel = name;
        }
    }

    public static class Time
    {
        static readonly Stopwatch clock = Stopwatch.StartNew();

        public static float deltaTime { get; internal set; }
        public static float realtimeSinceStartup => (float)clock.Elapsed.TotalSeconds;
    }

    public static class Screen
    {
        public static int width => 1920;
        public static int height => 1080;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Write(message?.ToString());
        }

        public static void LogWarning(object message)
        {
            Write("Warning: " + message);
        }

        static void Write(string line)
        {
            Host.log.Add(line);
            Console.WriteLine(line);
        }
    }
}
