using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The level names of each game mode, read from Resources/Levels.txt: a line a mode, as
/// "Mode=level01,level02".
/// </summary>
public class LevelDataManager : MonoBehaviour
{
    public static LevelDataManager Instance { get; private set; }

    readonly Dictionary<GameMode, String[]> levelLists = new Dictionary<GameMode, String[]>();

    void Awake()
    {
        Instance = this;
        foreach (String line in Resources.Load<TextAsset>("Levels").text.Split('\n', StringSplitOptions.RemoveEmptyEntries))
        {
            String[] parts = line.Trim().Split('=');
            levelLists[Enum.Parse<GameMode>(parts[0])] = parts[1].Split(',');
        }
    }

    public String[] GetLevelList(GameMode gameMode)
    {
        return levelLists[gameMode];
    }
}
