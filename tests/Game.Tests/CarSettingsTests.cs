/*
 * Tests for car settings, run against the settings server that SceneTest points every download at.
 * The constructor re-registers the game scene so each build adds a trailer carrying its own
 * CarDynamics, kept in a field. One test restarts a level and checks the downloaded values on car
 * and trailer, and another checks the warning and kept values when no file exists. A third checks
 * that a saved car reads back the same through CarSettingsProcessor.
 */
using System.IO;
using Settings;
using UnityEngine;
using Xunit;

public class CarSettingsTests : SceneTest
{
    CarDynamics trailer;

    public CarSettingsTests()
    {
        GameSettings.Instance.levelSettings.LevelName = "garage";
        // This replaces the game scene that Program.RegisterScenes registered, so every game load
        // here includes a trailer.
        Host.RegisterScene("game", () =>
        {
            Program.BuildGame();
            GameObject trailerObject = new GameObject("Trailer");
            trailerObject.AddComponent<Trailer>();
            trailer = trailerObject.AddComponent<CarDynamics>();
        });
    }

    static CarDynamics Car => global::Car.Instance.GetComponent<CarDynamics>();

    [Fact]
    public void RestartDownloadsAndAppliesCarAndTrailerSettings()
    {
        GameSettings.Instance.levelSettings.VehicleType = VehicleType.Jeep;
        Load("menu");
        Program.Tap("GAME");
        // Sets the baseline of 6000, which the restart's download must replace with 9000.
        SettingsLoader.LoadCar("Jeep", false);
        Assert.Equal(6000, Car.brakeFrictionTorque);

        Program.Tap("RESTART LEVEL");

        Assert.Equal(9000, Car.brakeFrictionTorque);
        Assert.Equal(28, Car.maxSteerAngle);
        Assert.Equal(3000, trailer.brakeFrictionTorque);
        Assert.Equal(35, trailer.maxSteerAngle);
    }

    [Fact]
    public void MissingSettingsFileShowsNotFoundAndKeepsValues()
    {
        GameSettings.Instance.levelSettings.VehicleType = VehicleType.Van;
        Load("menu");
        Program.Tap("GAME");
        // Marker value: with no Van settings on the server, the restart must leave it untouched.
        Car.brakeFrictionTorque = 1234;

        Program.Tap("RESTART LEVEL");

        Assert.True(OnScreen("WARNING: CAR SETTING\nNOT FOUND"));
        Assert.Equal(1234, Car.brakeFrictionTorque);
    }

    [Fact]
    public void SavedCarIsReadBackToTheSameValues()
    {
        Load("game");
        Car.brakeFrictionTorque = 4321;
        Car.frontRearBrakeBalance = 0.4f;
        trailer.maxSteerAngle = 12;

        SettingsLoader.SaveCar("mine");
        CarDynamics copy = new GameObject("Copy").AddComponent<CarDynamics>();
        CarDynamics trailerCopy = new GameObject("TrailerCopy").AddComponent<CarDynamics>();
        new CarSettingsProcessor().LoadSetting(copy, "mine");
        // The trailer is read back under the saved name plus "_trailer", the name SaveCar gives
        // its trailer.
        new CarSettingsProcessor().LoadSetting(trailerCopy, "mine_trailer");

        Assert.True(File.Exists(Path.Combine(folder, "CarSettings", "mine.txt")));
        // The whole public-field JSON of both cars must match, not just the changed fields.
        Assert.Equal(JsonUtility.ToJson(Car), JsonUtility.ToJson(copy));
        Assert.Equal(12, trailerCopy.maxSteerAngle);
    }
}
