using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

// The engine stand-in keeps one world, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts each test with the start's scenes registered, nothing loaded, and saved preferences and
/// car settings in a fresh folder. The game's downloads go through the settings server stand-in on
/// 127.0.0.1, which serves the folder settings/.
/// </summary>
public abstract class SceneTest : IDisposable
{
    protected readonly string folder = Directory.CreateTempSubdirectory().FullName;

    static SceneTest()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        CarSettingsServer.Start(Path.Combine(AppContext.BaseDirectory, "settings"), port);
        HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + port);
    }

    protected SceneTest()
    {
        Host.Reset();
        Program.RegisterScenes();
        Application.persistentDataPath = folder;
        Application.dataPath = folder;
    }

    protected static void Load(string scene)
    {
        Application.LoadLevel(scene);
        Program.RunUntilIdle();
    }

    protected static bool OnScreen(string line)
    {
        return Host.screenLines.Contains(line);
    }

    protected static T Find<T>() where T : Component
    {
        return UnityEngine.Object.FindObjectOfType<T>();
    }

    public void Dispose()
    {
        Host.Reset();
        Directory.Delete(folder, true);
    }
}
