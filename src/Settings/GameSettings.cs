/*
 * Keeps one lazily created shared object holding two sets of level settings, the ones being edited
 * and the ones of the loaded level, and can copy the loaded set back over the edited one.
 */
using System;
using UnityEngine;

namespace Settings
{
    [Serializable]
    public class GameSettings
    {
        public LevelSettings levelSettings;
        public LevelSettings loadedLevelSettings;
        private static GameSettings instance;
        private GameSettings()
        {
            levelSettings = new LevelSettings();
            loadedLevelSettings = new LevelSettings();
        }

        ~GameSettings()
        {
        }

        private static readonly String filePath = "Settings/";
        private static readonly String fileName = "settings.dat";

        public int CurrentHint { get; set; }
        public DateTime LastActive { get; set; }

        public static GameSettings Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GameSettings();
                }
                return instance;
            }
        }

        /// <summary>
        /// Copies through the property setters, so GameModeChanged, GameDifficultyChanged and
        /// VehicleTypeChanged fire even when a value is unchanged. VehicleType is read through its
        /// getter, so the vehicle resolved by LevelRules is what gets copied. SceneryName is not
        /// copied.
        /// </summary>
        public void ResetLevelSettingsToLoaded()
        {
            levelSettings.GameMode = loadedLevelSettings.GameMode;
            levelSettings.GameDifficulty = loadedLevelSettings.GameDifficulty;
            levelSettings.LevelName = loadedLevelSettings.LevelName;
            levelSettings.VehicleType = loadedLevelSettings.VehicleType;
        }
    }
}
