using System;
using Settings;
using UnityEngine;

/// <summary>
/// Loads the level on Start and reloads it with freshly downloaded car settings on restart.
/// Nothing here ends a game, so GameFinished is never raised.
/// </summary>
public class LevelManager : MonoBehaviour
{
    public static LevelManager Instance { get; private set; }

    public event Action LevelPreload;
    public event Action LevelLoaded;
    public event Action GameRestart;
    public event Action GameFinished;

    static string VehicleName
    {
        get { return GameSettings.Instance.levelSettings.VehicleType.ToString(); }
    }

    void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        LoadLevel();
    }

    void LoadLevel()
    {
        LevelPreload?.Invoke();
        SettingsLoader.LoadCar(VehicleName, false);
        LevelLoaded?.Invoke();
    }

    /// <summary>
    /// A null message from the download means it worked and the level loads again; any other
    /// message is shown as a warning.
    /// </summary>
    public void RestartLevelWithSettingsReload()
    {
        GameRestart?.Invoke();
        SettingsLoader.LoadCarWWW(VehicleName, message =>
        {
            if (message == null)
            {
                LoadLevel();
            }
            else
            {
                MessageDisplayManager.Instance.DisplayMessage(message, MessageStyle.Warning);
            }
        });
    }
}
