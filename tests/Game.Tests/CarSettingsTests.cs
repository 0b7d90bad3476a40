using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using Microsoft.AspNetCore.Builder;
using Settings;
using UnityEngine;
using Xunit;

/// <summary>The settings server stand-in on 127.0.0.1, and every request of the game sent through it as a proxy.</summary>
public class SettingsServer : IDisposable
{
    public readonly string folder = Directory.CreateTempSubdirectory().FullName;
    readonly WebApplication server;
    readonly IWebProxy oldProxy = HttpClient.DefaultProxy;

    public SettingsServer()
    {
        File.WriteAllText(Path.Combine(folder, "Jeep.txt"), "{\"brakeFrictionTorque\":9000,\"maxSteerAngle\":28}");
        File.WriteAllText(Path.Combine(folder, "Jeep_trailer.txt"), "{\"brakeFrictionTorque\":3000}");
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        server = CarSettingsServer.Start(folder, port);
        HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + port);
    }

    public void Dispose()
    {
        HttpClient.DefaultProxy = oldProxy;
        server.StopAsync().Wait();
        Directory.Delete(folder, true);
    }
}

public class CarSettingsTests : SceneTest, IClassFixture<SettingsServer>
{
    CarDynamics trailer;

    public CarSettingsTests()
    {
        GameSettings.Instance.levelSettings.LevelName = "garage";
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
        new CarSettingsProcessor().LoadSetting(trailerCopy, "mine_trailer");

        Assert.True(File.Exists(Path.Combine(folder, "CarSettings", "mine.txt")));
        Assert.Equal(JsonUtility.ToJson(Car), JsonUtility.ToJson(copy));
        Assert.Equal(12, trailerCopy.maxSteerAngle);
    }
}
