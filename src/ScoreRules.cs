/*
 * Moves level scores between per-level dictionaries keyed by vehicle and a flat list with one
 * score per level. An empty dictionary reads as a new LevelScoreData. Writes reuse the
 * dictionary's first existing key, or vehicleType if it is empty.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class ScoreRules {

    public static List<LevelScoreData> ExtractScores(VehicleType vehicleType, List<SerializableDictionary<VehicleType, LevelScoreData>> loadedScores) {
        List<LevelScoreData> ret = new List<LevelScoreData>();
        for (int i = 0; i < loadedScores.Count; i++) {
            if (loadedScores[i].Count == 0) {
                ret.Add(new LevelScoreData());
            } else {
                ret.Add(loadedScores[i].Values.First());
            }
        }
        return ret;
    }

    public static void ApplyScores(VehicleType vehicleType, List<LevelScoreData> savedScores, ref List<SerializableDictionary<VehicleType, LevelScoreData>> scores) {
        // scores must have at least as many entries as savedScores, or indexing throws.
        for (int i = 0; i < savedScores.Count; i++) {
            if (scores[i].Count > 0) {
                scores[i][scores[i].Keys.First()] = savedScores[i];
            } else {
                scores[i][vehicleType] = savedScores[i];
            }
        }
    }
}
