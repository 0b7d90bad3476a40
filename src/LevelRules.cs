/*
 * Maps a level name and game mode to the vehicle and scenery for that level. Both methods get the
 * number by deleting "level" from the name, so "level7" gives 7. If parsing fails they log and
 * return the caller's default. Each career mode has its own table for levels 1 to 14, and the
 * difficulty argument is never read.
 */
using UnityEngine;

public static class LevelRules
{
    public static VehicleType GetVehicle(string levelName, GameMode gameMode, GameDifficulty gameDifficulty, VehicleType defaultValue) {
        int level = 0;
        // A null name throws at Replace. Replace removes every occurrence, and TryParse then
        // accepts surrounding whitespace and a sign, so "level 3" gives 3 and "level-2" gives -2.
        // "Level3" fails because matching is case-sensitive.
        if (!int.TryParse(levelName.Replace("level", string.Empty), out level)) {
            Debug.Log("SCENERY: CANNOT PARSE LEVEL");
            return defaultValue;
        }

        // Career lists levels 1 to 14 one by one: level 9 returns CadillacPresidential, while
        // level 0 or 15 falls through to FordExcursion.
        if (gameMode == GameMode.Career) {                       
            if (level == 1)
                return VehicleType.GuardPullman;
            if (level == 2)
                return VehicleType.Lincoln;
            if (level == 3)
                return VehicleType.HummerH2;
            if (level == 4)
                return VehicleType.CadillacPresidential;
            if (level == 5)
                return VehicleType.GuardPullman;
            if (level == 6)
                return VehicleType.Lincoln;
            if (level == 7)
                return VehicleType.HummerH2;
            if (level == 8)
                return VehicleType.HummerH2;
            if (level == 9)
                return VehicleType.CadillacPresidential;
            if (level == 10)
                return VehicleType.GuardPullman;
            if (level == 11)
                return VehicleType.HummerH2;
            if (level == 12)
                return VehicleType.HummerH2;
            if (level == 13)
                return VehicleType.Lincoln;
            if (level == 14)
                return VehicleType.Lincoln;

            return VehicleType.FordExcursion;
        } else if (gameMode == GameMode.Career2) {            
            if (level == 1)
                return VehicleType.CadillacPresidential;
            if (level == 2)
                return VehicleType.GuardPullman;
            if (level == 3)
                return VehicleType.Lincoln;
            if (level == 4)
                return VehicleType.FordExcursion;
            if (level == 5)
                return VehicleType.HummerH2;
            if (level == 6)
                return VehicleType.Lincoln;
            if (level == 7)
                return VehicleType.FordExcursion;
            if (level == 8)
                return VehicleType.HummerH2;
            if (level == 9)
                return VehicleType.Lincoln;
            if (level == 10)
                return VehicleType.HummerH2;
            if (level == 11)
                return VehicleType.FordExcursion;
            if (level == 12)
                return VehicleType.FordExcursion;
            if (level == 13)
                return VehicleType.Lincoln;
            if (level == 14)
                return VehicleType.HummerH2;
            // Career2 falls back to HummerH2 for unlisted levels, unlike the other career modes.
            return VehicleType.HummerH2;
        } else if (gameMode == GameMode.Career3) {          
            if (level == 1)
                return VehicleType.CadillacPresidential;
            if (level == 2)
                return VehicleType.GuardPullman;
            if (level == 3)
                return VehicleType.HummerH2;
            if (level == 4)
                return VehicleType.HummerH2;
            if (level == 5)
                return VehicleType.FordExcursion;
            if (level == 6)
                return VehicleType.FordExcursion;
            if (level == 7)
                return VehicleType.GuardPullman;
            if (level == 8)
                return VehicleType.Lincoln;
            if (level == 9)
                return VehicleType.Lincoln;
            if (level == 10)
                return VehicleType.FordExcursion;
            if (level == 11)
                return VehicleType.HummerH2;
            if (level == 12)
                return VehicleType.HummerH2;
            if (level == 13)
                return VehicleType.HummerH2;
            if (level == 14)
                return VehicleType.FordExcursion;
            return VehicleType.FordExcursion;
        }
        
        // Sandbox modes and any other mode ignore the level and get FordExcursion; defaultValue is
        // used only when parsing fails.
        return VehicleType.FordExcursion;
    }

    /// <summary>
    /// Uses the same parsing and default rule as GetVehicle, so both methods fail on the same
    /// names.
    /// </summary>
    public static string GetScenery(string levelName, GameMode gameMode, GameDifficulty gameDifficulty, string defaultValue) {
        int level = 0;
        if (!int.TryParse(levelName.Replace("level", string.Empty), out level)) {
            Debug.Log("SCENERY: CANNOT PARSE LEVEL");
            return defaultValue;
        }
        
        // Scenery depends on the mode alone, except in Career2 and Career3, which switch at a
        // level threshold.
        if (gameMode == GameMode.Career) {            
            return "venice-sanmarco";                        
        } else if (gameMode == GameMode.Career2) {
            // Levels below 8, including 0 and negatives, get the first scenery; level 8 and above
            // get the second.
            if (level < 8)                            
                return "venice-town";            
            return "venice-sanmarco-shops";            
        } else if (gameMode == GameMode.Career3) {
            // Here the threshold is 7: level 6 gives the first name and level 7 the second.
            if (level < 7)                            
                return "venice-sanmarco-raised2";            
            return "venice-sanmarco-raised";            
        } else if (gameMode == GameMode.Sandbox) {            
            return "venice-sanmarco";            
        } else if (gameMode == GameMode.Sandbox2) {            
            return "venice-town";            
        } else if (gameMode == GameMode.Sandbox3) {            
            return "venice-sanmarco-raised";            
        }            
                
        // Reached only for a mode outside the six named values, such as an integer cast to
        // GameMode.
        return defaultValue;        
    }
}
