/// <summary>
/// Declares three enums whose members have no explicit values, so each takes its position as its
/// number, with Default first at zero.
/// </summary>
public enum PrefNames
{
    Default,
    CameraPosition,
    GridSize,
    SteeringSensitivity,
    LevelName,
    Sound,
    Music,
    CameraYaw,
    CameraPitch,
    CameraHeight,
    CameraDistance,
    PreviousLoadedLevel,
    LastCarSettingsName,
    AllLevelUnlockedThisVersion,
}

/// <summary>
/// Default is 0 here too, so RetryCountSinceModePopup, the last member, is 18.
/// </summary>
public enum PrefNamesInt
{
    Default,
    GameMode,
    GameDifficulty,
    PenalizeCollisions,
    SteeringLayout,
    GearBoxState,
    ManualGearBox,
    CameraSetting,
    CarType,
    CameraType,
    WasHelpOpened,
    DisableAds,
    RunsCount,
    DoneVIP,
    AutoLoadCarSettings,
    StarCount,
    CrashCountSincePopup,
    CrashCountSinceAd,
    RetryCountSinceModePopup,
}


/// <summary>
/// Default is 0, so Button is 1 and Lowscore, the last member, is 13.
/// </summary>
public enum Sound
{
    Default,
    Button,
    Proximity,
    Star1,
    Star2,
    Star3,
    Star4,
    Fail,
    Highscore,
    Unlock,
	EngineStart,
	EngineStop,
	Bong,
	Lowscore
}
