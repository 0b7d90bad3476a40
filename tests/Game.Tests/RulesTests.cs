/*
 * Scene-free tests of the game's rules. LevelSettings is expected to derive vehicle and scenery
 * from game mode and level name, overriding stored values, and to keep them when the level name
 * does not parse. GameSettings reset must copy the loaded settings and raise the change events in
 * order. ScoreRules must pick and store per-level scores, and the popup texts must format an item
 * name and be found by item id.
 */
using System.Collections.Generic;
using IAP;
using Settings;
using Xunit;

public class LevelRulesTests
{
    [Theory]
    [InlineData(GameMode.Career, "level02", VehicleType.Lincoln)]
    [InlineData(GameMode.Career, "level15", VehicleType.FordExcursion)]
    [InlineData(GameMode.Career2, "level04", VehicleType.FordExcursion)]
    [InlineData(GameMode.Career2, "level15", VehicleType.HummerH2)]
    [InlineData(GameMode.Career3, "level07", VehicleType.GuardPullman)]
    [InlineData(GameMode.Career3, "level15", VehicleType.FordExcursion)]
    [InlineData(GameMode.Sandbox2, "level01", VehicleType.FordExcursion)]
    public void VehicleFollowsModeAndLevel(GameMode mode, string level, VehicleType expected)
    {
        // Jeep is assigned after the level and mode, yet the rule's vehicle comes back, so the
        // level rule wins over the stored value.
        LevelSettings settings = new LevelSettings { LevelName = level, GameMode = mode, VehicleType = VehicleType.Jeep };

        // The same level number gives different vehicles in different modes, for example level15
        // gives FordExcursion in Career but HummerH2 in Career2.
        Assert.Equal(expected, settings.VehicleType);
    }

    [Theory]
    [InlineData(GameMode.Career, "level05", "venice-sanmarco")]
    [InlineData(GameMode.Career2, "level07", "venice-town")]
    [InlineData(GameMode.Career2, "level08", "venice-sanmarco-shops")]
    [InlineData(GameMode.Career3, "level06", "venice-sanmarco-raised2")]
    [InlineData(GameMode.Career3, "level07", "venice-sanmarco-raised")]
    [InlineData(GameMode.Sandbox, "level01", "venice-sanmarco")]
    [InlineData(GameMode.Sandbox2, "level01", "venice-town")]
    [InlineData(GameMode.Sandbox3, "level01", "venice-sanmarco-raised")]
    public void SceneryFollowsModeAndLevel(GameMode mode, string level, string expected)
    {
        // The stored harbour scenery gives way to the scenery the mode and level select.
        LevelSettings settings = new LevelSettings { LevelName = level, GameMode = mode, SceneryName = "harbour" };

        Assert.Equal(expected, settings.SceneryName);
    }

    [Fact]
    public void LevelNameThatDoesNotParseKeepsStoredVehicleAndScenery()
    {
        // garage does not parse as a numbered level, so both stored values come back as they were
        // set.
        LevelSettings settings = new LevelSettings { LevelName = "garage", VehicleType = VehicleType.Jeep, SceneryName = "harbour" };

        Assert.Equal(VehicleType.Jeep, settings.VehicleType);
        Assert.Equal("harbour", settings.SceneryName);
    }
}

public class GameSettingsTests
{
    [Fact]
    public void ResetToLoadedCopiesSettingsAndRaisesChangeEvents()
    {
        GameSettings settings = GameSettings.Instance;
        settings.loadedLevelSettings = new LevelSettings
        {
            GameMode = GameMode.Career3, GameDifficulty = GameDifficulty.Fun, LevelName = "garage", VehicleType = VehicleType.Truck
        };
        // A fresh object takes the handlers, so every event below comes from the reset.
        settings.levelSettings = new LevelSettings();
        List<string> raised = new List<string>();
        settings.levelSettings.GameModeChanged += mode => raised.Add("mode " + mode);
        settings.levelSettings.GameDifficultyChanged += difficulty => raised.Add("difficulty " + difficulty);
        settings.levelSettings.VehicleTypeChanged += vehicle => raised.Add("vehicle " + vehicle);

        settings.ResetLevelSettingsToLoaded();

        // The events fire in the order mode, difficulty, vehicle. LevelName is copied, but no
        // handler here listens for it.
        Assert.Equal(new[] { "mode Career3", "difficulty Fun", "vehicle Truck" }, raised);
        Assert.Equal("garage", settings.levelSettings.LevelName);
        Assert.Equal(VehicleType.Truck, settings.levelSettings.VehicleType);
    }
}

public class ScoreRulesTests
{
    [Fact]
    public void ExtractTakesFirstStoredScoreWhateverVehicleAndFreshOneForEmptyLevel()
    {
        LevelScoreData truckScore = new LevelScoreData();
        List<SerializableDictionary<VehicleType, LevelScoreData>> loaded = new List<SerializableDictionary<VehicleType, LevelScoreData>>
        {
            new SerializableDictionary<VehicleType, LevelScoreData>(),
            new SerializableDictionary<VehicleType, LevelScoreData> { { VehicleType.Truck, truckScore }, { VehicleType.Jeep, new LevelScoreData() } },
        };

        // The empty first level gets a new, non-null score. The second gives the first stored
        // entry, Truck's, although Jeep was asked for and has an entry of its own.
        List<LevelScoreData> scores = ScoreRules.ExtractScores(VehicleType.Jeep, loaded);

        Assert.Equal(2, scores.Count);
        Assert.NotNull(scores[0]);
        Assert.Same(truckScore, scores[1]);
    }

    [Fact]
    public void ApplyKeepsExistingKeyAndStoresUnderGivenVehicleWhereLevelHasNone()
    {
        List<SerializableDictionary<VehicleType, LevelScoreData>> stored = new List<SerializableDictionary<VehicleType, LevelScoreData>>
        {
            new SerializableDictionary<VehicleType, LevelScoreData> { { VehicleType.Truck, new LevelScoreData() } },
            new SerializableDictionary<VehicleType, LevelScoreData>(),
        };
        List<LevelScoreData> saved = new List<LevelScoreData> { new LevelScoreData(), new LevelScoreData() };

        // Level 0 already has a Truck key, so saved[0] replaces the value under Truck. Level 1 has
        // none, so saved[1] is stored under the given Van.
        ScoreRules.ApplyScores(VehicleType.Van, saved, ref stored);

        Assert.Same(saved[0], Assert.Single(stored[0]).Value);
        Assert.Equal(VehicleType.Truck, Assert.Single(stored[0]).Key);
        Assert.Equal(new KeyValuePair<VehicleType, LevelScoreData>(VehicleType.Van, saved[1]), Assert.Single(stored[1]));
    }
}

public class PopupTextTests
{
    [Fact]
    public void AlreadyDoneNamesTheItemAndQuestionsAreFoundByItemIdName()
    {
        // The item name is inserted into the fixed thank-you text.
        Assert.Equal("You have already purchased Deluxe Pack. Thank you!",
                     PopupContent.contentPurchuaseAlreadyDone.GetPopupMessage("Deluxe Pack"));
        // popupQuestions is keyed by the enum member's name as a string, hence the ToString.
        Assert.Equal("Would you like to unlock Fun Mode?", IAPStoreData.popupQuestions[IAPItemID.iap_level_Fun.ToString()].title);
    }
}
