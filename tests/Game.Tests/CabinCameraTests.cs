/*
 * Scene tests for the cabin camera rig, driven through the menu or a direct scene load on top of
 * SceneTest's reset world. The constructor writes garage, Jeep and Baby into the shared
 * GameSettings level settings, and single tests override them before loading. The tests check
 * where loading parents and places the cab and mirror cameras, and the warnings for a vehicle
 * without a placement or a level without a car. They also cover detaching on preload and restart,
 * and the per-frame easing of the cab toward its look angles. A second class checks which objects
 * survive the load from menu to game.
 */
using Settings;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

public class CabinCameraTests : SceneTest
{
    /// <summary>
    /// This runs after SceneTest's constructor has reset the host, so these values hold for every
    /// test in the class unless a test overwrites them before its load.
    /// </summary>
    public CabinCameraTests()
    {
        LevelSettings settings = GameSettings.Instance.levelSettings;
        settings.LevelName = "garage";
        settings.VehicleType = VehicleType.Jeep;
        settings.GameDifficulty = GameDifficulty.Baby;
    }

    [Fact]
    public void LevelLoadPlacesCabAndMirrorsOnTheCar()
    {
        Load("menu");
        Program.Tap("GAME");

        CabinCamera rig = Find<CabinCamera>();
        Assert.Equal(Car.Instance.transform, rig.transform.parent);
        // Positions are compared through their two-decimal text, so a shift smaller than the
        // rounding goes unnoticed.
        Assert.Equal("(0.00, 1.02, 4.35)", rig.cabCam.localPosition.ToString());
        Assert.Equal("(1.57, 0.83, 3.12)", rig.mirrorCameras.rightMirror.transform.localPosition.ToString());
        Assert.Equal("(-1.57, 0.83, 3.12)", rig.mirrorCameras.leftMirror.transform.localPosition.ToString());
        Assert.Equal("(15.00, 180.00, 0.00)", rig.mirrorCameras.leftMirror.transform.localRotation.eulerAngles.ToString());
    }

    [Fact]
    public void VehicleWithoutPlacementLogsWarningAndLeavesCameras()
    {
        // Career level03 replaces the Jeep by way of the level rules, and the test expects the
        // resulting vehicle to have no cab placement.
        GameSettings.Instance.levelSettings.LevelName = "level03";
        GameSettings.Instance.levelSettings.GameMode = GameMode.Career;

        Load("game");

        CabinCamera rig = Find<CabinCamera>();
        Assert.Contains("Warning: Cab camera placement not set for this vehicle", Host.log);
        // With no placement the rig stays unparented and the cab camera stays at the origin.
        Assert.Null(rig.transform.parent);
        Assert.Equal(Vector3.zero, rig.cabCam.localPosition);
    }

    [Fact]
    public void LevelWithoutCarShowsWarning()
    {
        // Builds the usual game and then destroys the Car object, so the load that follows finds
        // no car.
        Host.RegisterScene("no car", () =>
        {
            Program.BuildGame();
            Object.Destroy(GameObject.Find("Car"));
        });

        Load("no car");

        // The text holds a newline and must equal one whole screen line.
        Assert.Contains("WARNING: THERE IS NO CAR ON THIS LEVEL.\nPLACE ONE IN LEVEL MANAGER", Host.screenLines);
        Assert.Null(Find<CabinCamera>().transform.parent);
    }

    [Fact]
    public void PreloadAndRestartDetachTheRig()
    {
        Transform parentAtPreload = null;
        Host.RegisterScene("attached", () =>
        {
            Program.BuildGame();
            CabinCamera rig = Find<CabinCamera>();
            rig.transform.parent = Car.Instance.transform;
            LevelManager.Instance.LevelPreload += () => parentAtPreload = rig.transform.parent;
        });
        Load("attached");
        // Null at preload but a parent after the load shows the order: the rig is detached before
        // LevelPreload fires and attached to the car again later in the load.
        Assert.Null(parentAtPreload);
        Assert.NotNull(Find<CabinCamera>().transform.parent);

        // The restart detaches the rig once more, and this time nothing attaches it again.
        LevelManager.Instance.RestartLevelWithSettingsReload();

        Assert.Null(Find<CabinCamera>().transform.parent);
    }

    [Fact]
    public void CabEasesTowardLookAngles()
    {
        Load("game");
        CabinCamera rig = Find<CabinCamera>();
        rig.angleX = 30;

        Host.Frame(0.1f);
        float partWay = rig.cabCam.localRotation.eulerAngles.x;
        Host.Frame(1);

        // After 0.1 s the cab has covered between 5 and 15 of the 30 degrees, so it eases instead
        // of snapping. One more second brings it to within 0.01 of the target.
        Assert.InRange(partWay, 5, 15);
        Assert.Equal(30, rig.cabCam.localRotation.eulerAngles.x, 0.01);
    }
}

public class KeptObjectsTests : SceneTest
{
    [Fact]
    public void GameLoadKeepsOnlyObjectsMarkedDontDestroyOnLoad()
    {
        Load("menu");
        GameObject panel = GameObject.Find("Panel");
        // The menu shows only its GAME button before the tap.
        Assert.Equal(new[] { "[GAME]" }, Host.screenLines);

        Program.Tap("GAME");

        Assert.Equal("game", Application.loadedLevelName);
        // The same Panel instance survives the load, while Background is destroyed and the game
        // scene builds a new Car.
        Assert.Same(panel, GameObject.Find("Panel"));
        Assert.Null(GameObject.Find("Background"));
        Assert.NotNull(GameObject.Find("Car"));
    }
}
