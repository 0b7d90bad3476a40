/*
 * Holds the mode, difficulty, vehicle, level and scenery for one level setup, and raises an event
 * each time the mode, vehicle or difficulty is assigned. Scenery and vehicle are not returned as
 * stored. Their getters ask LevelRules, passing the level name, mode, difficulty and the stored
 * value.
 */
using System;

namespace Settings
{
    [Serializable]
    public class LevelSettings
    {
        private GameMode gameMode;
        private GameDifficulty gameDifficulty;
        private VehicleType vehicleType;
        /// <summary>
        /// These defaults apply until LevelName and SceneryName are assigned.
        /// </summary>
        private String levelName = "level01";        
        private String sceneryName = "scenery";

        public event Action<GameMode> GameModeChanged;
        public event Action<VehicleType> VehicleTypeChanged;
        public event Action<GameDifficulty> GameDifficultyChanged;

        public LevelSettings()
        {
        }

        public String LevelName
        {
            get { return levelName; }
            set { levelName = value; }
        }

        public String SceneryName
        {
            get { return LevelRules.GetScenery(levelName, gameMode, gameDifficulty, sceneryName); }
            set { sceneryName = value; }
        }

        public GameMode GameMode
        {
            get { return gameMode; }
            // The field is set before the event fires, so handlers that read the property see the
            // new value. The event fires on every assignment, even when the value is the same.
            set { gameMode = value; OnGameModeChanged(value); }
        }

        public VehicleType VehicleType
        {
            get { return LevelRules.GetVehicle(levelName, gameMode, gameDifficulty, vehicleType); }
            set { vehicleType = value; OnVehicleTypeChanged(value); }
        }

        public GameDifficulty GameDifficulty
        {
            get { return gameDifficulty; }
            set { gameDifficulty = value; OnGameDifficultyChanged(value); }
        }

        private void OnGameModeChanged(GameMode gameMode)
        {
            // The event is null when nothing has subscribed, so it is checked before being
            // invoked.
            if (GameModeChanged != null)
            {
                GameModeChanged(gameMode);
            }
        }

        private void OnVehicleTypeChanged(VehicleType vehicleType)
        {
            if (VehicleTypeChanged != null)
            {
                VehicleTypeChanged(vehicleType);
            }
        }

        private void OnGameDifficultyChanged(GameDifficulty gameDifficulty)
        {
            if (GameDifficultyChanged != null)
            {
                GameDifficultyChanged(gameDifficulty);
            }
        }
    }
}
