/*
 * Tests for the in-game tuning panel, opened from the menu with GAME and then SHOW CTRL.
 * Preferences written before the load go into prefs.json in the test folder, since SceneTest has
 * already pointed persistentDataPath there. The panel must show and apply these values at start
 * and save slider and toggle changes at once. The tests also check the mode and level lists and
 * the panel's hiding.
 */
using Settings;
using UnityEngine;
using Xunit;

public class TuningPanelTests : SceneTest
{
    [Fact]
    public void StartReadsSavedValuesUnderTheLabels()
    {
        // The keys must equal the panel labels exactly, including the leading space of " Free
        // yaw".
        PlayerPrefs.SetFloat("BREAK FRICTION TORQUE", 1234);
        PlayerPrefs.SetInt("Flatten Cones", 1);
        PlayerPrefs.SetFloat("KIDS TIME MULTIPLIER", 1.25f);
        PlayerPrefs.SetFloat("MAX REWARDED ANGLE", 77);
        PlayerPrefs.SetFloat(" Free yaw", 42);
        PlayerPrefs.SetInt("Show Timer", 1);

        Load("menu");
        Program.Tap("GAME");
        Program.Tap("SHOW CTRL");

        // The slider value is shown with two decimals: 1234 appears as "1234.00".
        Assert.True(OnScreen("1234.00"));
        Assert.True(OnScreen("[x] Flatten Cones"));
        Assert.True(OnScreen("[x] Show Timer"));
        Assert.Equal(1.25f, LevelSettingsModifierManager.Instance.kidsTimeMultiplier);
        Assert.Equal(77, LevelScore.maxApproachAngle);
        Assert.Equal(42, CameraFreeMove.angleChangeSpeed);
    }

    [Fact]
    public void SliderAndToggleSaveTheirValues()
    {
        Load("menu");
        Program.Tap("GAME");
        Program.Tap("SHOW CTRL");

        GUILayout.SetSlider("BREAK FRICTION TORQUE", 1500);
        Program.Tap("Flatten Cones");

        Assert.True(OnScreen("1500.00"));
        // The slider change is already in PlayerPrefs without any further frame or save call.
        Assert.Equal(1500, PlayerPrefs.GetFloat("BREAK FRICTION TORQUE", 0));
        Assert.Equal(1, PlayerPrefs.GetInt("Flatten Cones", 0));
    }

    [Fact]
    public void SliderReachesItsStatedMaximum()
    {
        Load("menu");
        Program.Tap("GAME");
        Program.Tap("SHOW CTRL");

        Program.Tap("BREAK FRICTION TORQUE=20000");

        // The range label reads "<1 .. 20000>", and the top value itself is stored, so the stated
        // maximum can be reached.
        Assert.True(OnScreen("<1 .. 20000>"));
        Assert.Equal(20000, PlayerPrefs.GetFloat("BREAK FRICTION TORQUE", 0));
    }

    [Fact]
    public void ModeTapShowsThatModesLevels()
    {
        Load("menu");
        Program.Tap("GAME");
        Program.Tap("MODE LIST(ON)");
        Assert.True(OnScreen("[Sandbox2]"));

        // Tapping a mode sets it in the level settings and lists only that mode's levels: Sandbox2
        // shows level01 but not level02.
        Program.Tap("Sandbox2");

        Assert.Equal(GameMode.Sandbox2, GameSettings.Instance.levelSettings.GameMode);
        Assert.True(OnScreen("[LEVEL LIST(OFF)]"));
        Assert.True(OnScreen("[level01]"));
        Assert.False(OnScreen("[level02]"));
    }

    [Fact]
    public void LevelTapSetsLevelNameAndLoadsGame()
    {
        Load("menu");
        Program.Tap("GAME");
        Car firstCar = Car.Instance;
        Program.Tap("LEVEL LIST(ON)");

        Program.Tap("level08");

        Assert.Equal("level08", GameSettings.Instance.levelSettings.LevelName);
        // Tapping a level reloads the game, so a new Car instance replaces the first one.
        Assert.NotSame(firstCar, Car.Instance);
        Assert.NotNull(Car.Instance);
    }

    [Fact]
    public void HideGuiHidesThePanelForGood()
    {
        Load("menu");
        Program.Tap("GAME");
        Program.Tap("SHOW CTRL");

        Program.Tap("HIDE GUI");
        // The extra frame shows the panel stays hidden after the tap, not just on the frame of the
        // tap.
        Host.Frame();

        Assert.Empty(Host.screenLines);
    }
}
