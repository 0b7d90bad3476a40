// The start: does the engine's part for the game's scripts. It builds the scenes "menu" and
// "game", loads "menu", then takes each argument as one tap and prints what a player would see.
using System;
using System.Globalization;
using System.Linq;
using Settings;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Scenes must be registered before any load, because Host looks the name up in its scene table
/// when the load runs and throws on a name it does not know.
/// </summary>
public static class Program
{
    public static void RegisterScenes()
    {
        // A builder runs only when Host.Frame performs a pending load, after every object not kept
        // on load has been destroyed.
        Host.RegisterScene("menu", BuildMenu);
        Host.RegisterScene("game", BuildGame);
    }

    /// <summary>What the scene "menu" holds, as the editor would have laid it out.</summary>
    public static void BuildMenu()
    {
        GameObject panel = new GameObject("Panel");
        panel.AddComponent<GUITestController>();
        panel.AddComponent<DontDestroyOnLoad>();
        new GameObject("Background");
    }

    /// <summary>What the scene "game" holds, as the editor would have laid it out.</summary>
    public static void BuildGame()
    {
        new GameObject("LevelManager").AddComponent<LevelManager>();
        GameObject menus = new GameObject("MenuManager");
        menus.AddComponent<MenuManager>();
        // Loading has no components of its own; it is a child of MenuManager so that EnableMenu,
        // which walks MenuManager's children, can switch it on or off.
        new GameObject("Loading").transform.parent = menus.transform;
        new GameObject("MessageDisplayManager").AddComponent<MessageDisplayManager>();
        new GameObject("LevelDataManager").AddComponent<LevelDataManager>();
        GameObject audio = new GameObject("AudioManager");
        // The AudioSource goes on first because AudioManager.Play fetches it with GetComponent.
        audio.AddComponent<AudioSource>();
        audio.AddComponent<AudioManager>();
        new GameObject("SettingsLoader").AddComponent<SettingsLoader>();
        new GameObject("PlayerInput").AddComponent<PlayerInput>();
        GameObject car = new GameObject("Car");
        car.AddComponent<Car>();
        car.AddComponent<CarDynamics>();
        car.AddComponent<Drivetrain>();
        car.AddComponent<TouchScreenCarController>();
        GameObject rig = new GameObject("CabinCamera");
        // AddComponent sends Awake at once, so any Awake of CabinCamera runs before cabCam and
        // mirrorCameras are set below; only its Start, run in the first frame, sees them.
        CabinCamera cabinCamera = rig.AddComponent<CabinCamera>();
        cabinCamera.cabCam = Child(rig, "Cab");
        cabinCamera.mirrorCameras = new CabinCamera.MirrorCameras
        {
            leftMirror = Child(rig, "LeftMirror").gameObject.AddComponent<Camera>(),
            rightMirror = Child(rig, "RightMirror").gameObject.AddComponent<Camera>(),
        };
        new GameObject("Particles").AddComponent<ParticleSystemWrapper>();
        // As with the camera, sound is set after Awake but before Start.
        new GameObject("Button").AddComponent<ObjectSound>().sound = Sound.Button;
    }

    /// <summary>
    /// The new child starts at a local position of zero and an identity rotation.
    /// </summary>
    static Transform Child(GameObject parent, string name)
    {
        Transform child = new GameObject(name).transform;
        child.parent = parent.transform;
        return child;
    }

    /// <summary>
    /// Runs frames until scene loads and downloads have ended, half a minute at most, then one more
    /// so the screen shows the outcome.
    /// </summary>
    public static void RunUntilIdle()
    {
        // The deadline bounds downloads that never end: a coroutine waiting on an unfinished WWW
        // keeps Host.Busy true.
        DateTime end = DateTime.Now.AddSeconds(30);
        do
        {
            Host.Frame();
            // Sleeping between busy frames gives downloads time to progress without spinning.
            System.Threading.Thread.Sleep(Host.Busy ? 5 : 0);
        }
        while (Host.Busy && DateTime.Now < end);
        Host.Frame();
    }

    /// <summary>A GUI label, NAME=VALUE for a slider, GearUp or GearDown, or play:OBJECT.</summary>
    public static void Tap(string tap)
    {
        // Enum names win over labels, so a label reading exactly GearUp or GearDown is never
        // tapped; Enum.TryParse also accepts numbers, so "1" registers GearDown.
        if (Enum.TryParse(tap, out PlayerInput.InputActions action))
        {
            PlayerInput.Instance.RegisterActionInput(action);
        }
        else if (tap.StartsWith("play:"))
        {
            // The object must exist and its first MonoBehaviour must have one public Play method
            // without parameters; otherwise Find gives null or the reflective call throws.
            MonoBehaviour target = GameObject.Find(tap.Substring(5)).GetComponent<MonoBehaviour>();
            target.GetType().GetMethod("Play").Invoke(target, null);
        }
        else if (tap.Contains('=') && float.TryParse(tap.Split('=')[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float value))
        {
            // Only the text between the first and second '=' is parsed, so "Speed=0.5" sets the
            // slider labelled Speed to 0.5, while "a=b=1" fails to parse and becomes a label tap.
            GUILayout.SetSlider(tap.Split('=')[0], value);
        }
        else
        {
            // The tap is only recorded; the matching button reacts in the next GUI pass, which
            // RunUntilIdle runs.
            GUILayout.Tap(tap);
        }
        RunUntilIdle();
    }

    static void Main(string[] args)
    {
        LevelSettings settings = GameSettings.Instance.levelSettings;
        int i = 0;
        // Options come in pairs; the loop stops at the first argument without -- or at one with no
        // value after it, and i then marks the first tap. For example, "--level a GearUp" leaves i
        // = 2, and a lone trailing "--mode" is taken as a tap.
        for (; i + 1 < args.Length && args[i].StartsWith("--"); i += 2)
        {
            switch (args[i])
            {
                case "--level": settings.LevelName = args[i + 1]; break;
                // Enum.Parse throws on an unknown name, ending the run before any scene is loaded.
                case "--mode": settings.GameMode = Enum.Parse<GameMode>(args[i + 1]); break;
                case "--difficulty": settings.GameDifficulty = Enum.Parse<GameDifficulty>(args[i + 1]); break;
                case "--vehicle": settings.VehicleType = Enum.Parse<VehicleType>(args[i + 1]); break;
                default: throw new ArgumentException("unknown option " + args[i]);
            }
        }
        RegisterScenes();
        // The load is only queued; the first frame of RunUntilIdle builds the menu.
        Application.LoadLevel("menu");
        RunUntilIdle();
        Print("start");
        foreach (string tap in args.Skip(i))
        {
            Tap(tap);
            Print(tap);
        }
    }

    static void Print(string tap)
    {
        Console.WriteLine("== after " + tap + " (scene " + Application.loadedLevelName + ")");
        // missed lists taps and slider names that the last pass had no control for; only the next
        // Tap or SetSlider clears it.
        GUILayout.missed.ForEach(missed => Console.WriteLine("nothing on screen to tap: " + missed));
        Host.screenLines.ForEach(line => Console.WriteLine("  | " + line.Replace("\n", "\n  | ")));
        // The car exists only in the game scene; in the menu this is null and the car line is
        // skipped.
        Car car = Object.FindObjectOfType<Car>();
        if (car != null)
        {
            // ToJson lists the public fields of CarDynamics, which is the same text
            // CarSettingsProcessor saves.
            Console.WriteLine("car: gear " + car.GetComponent<Drivetrain>().gear
                + ", tuning " + JsonUtility.ToJson(car.GetComponent<CarDynamics>()));
        }
        CabinCamera cabinCamera = Object.FindObjectOfType<CabinCamera>();
        if (cabinCamera != null)
        {
            CabinCamera.MirrorCameras mirrors = cabinCamera.mirrorCameras;
            // Rotations print as Euler degrees, so a mirror turned 180 about y shows (0.00,
            // 180.00, 0.00).
            Console.WriteLine("cab camera: parent " + (cabinCamera.transform.parent?.name ?? "none")
                + ", cab " + cabinCamera.cabCam.localPosition
                + ", right mirror " + mirrors.rightMirror.transform.localPosition + " turned " + mirrors.rightMirror.transform.localRotation.eulerAngles
                + ", left mirror " + mirrors.leftMirror.transform.localPosition + " turned " + mirrors.leftMirror.transform.localRotation.eulerAngles);
        }
    }
}
