/*
 * Draws an IMGUI debug toolbar where a tester can tune braking, scoring and camera values, pick a
 * game mode and a level, and restart or load the game scene. Start reads each tunable from
 * PlayerPrefs. Every slider and toggle drawn in OnGUI writes its value back under its label, so
 * the label strings are also the storage keys. Only one submenu is open at a time, held in
 * currentMenu. A mode pick feeds the level list through the gameMode field, and a level pick is
 * written to GameSettings before the scene loads.
 */
using System;
using Settings;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

public class GUITestController : MonoBehaviour
{
    /// <summary>
    /// Status text drawn below the menus on each OnGUI pass: text only while showTimer is on, text2
    /// always. Both start empty, so nothing shows until something assigns them.
    /// </summary>
    public static String text = String.Empty;
    public static String text2 = String.Empty;

    /// <summary>
    /// Selects the submenu OnGUI draws under the toolbar. MenuButton and ModeButton change it, and
    /// None draws no submenu.
    /// </summary>
    private Menus currentMenu = Menus.None;
    /// <summary>
    /// The mode list and the level list share this offset, so the scroll position of one carries
    /// over when the other opens.
    /// </summary>
    private Vector2 scrollPosition = Vector2.zero;
    /// <summary>
    /// These initial values are the defaults Start keeps when PlayerPrefs has no saved entry under
    /// the toggle's label.
    /// </summary>
    private bool penalizeConeHits = true;
    private bool showTimer;
    private bool flattenCones;
    /// <summary>
    /// Divisor for button and list widths: on a 1920x1080 screen each button is 1920/10 = 192
    /// pixels wide and 1080/10 = 108 pixels high.
    /// </summary>
    private float screenPart = 10;
    private float brakeForce = 6000;
    private String[] levelList;
    private CarDynamics carDynamics;
    private CarDynamics trailerDynamics;
    /// <summary>
    /// Decides which levels the level list shows. Only ModeButton sets it, so until a mode is
    /// picked it holds the enum's default value.
    /// </summary>
    private GameMode gameMode;
    /// <summary>
    /// Once this is true, OnGUI returns before drawing anything. Nothing in this class sets it
    /// back, so the GUI stays hidden for the life of this component.
    /// </summary>
    private bool hideGUI;

    private float speed;
    private enum Menus
    {
        None,
        Camera,
        Control,
        Levels,
        Modes,
        Scores
    }

    /// <summary>
    /// Each read passes the current value as its default, so on a first run the code defaults stay
    /// in place. The keys must match the labels that PlaceSlider and Toggle save under, including
    /// the leading space in the camera keys, or saved values are never read back.
    /// </summary>
    private void Start()
    {
        brakeForce = PlayerPrefs.GetFloat("BREAK FRICTION TORQUE", brakeForce);

        LevelSettingsModifierManager.Instance.kidsTimeMultiplier = PlayerPrefs.GetFloat("KIDS TIME MULTIPLIER",
                                                        LevelSettingsModifierManager.Instance.kidsTimeMultiplier);
        LevelSettingsModifierManager.Instance.starTimeMultiplier = PlayerPrefs.GetFloat("STAR TIME MULTIPLIER",
                                                        LevelSettingsModifierManager.Instance.starTimeMultiplier);
        LevelSettingsModifierManager.Instance.extraFixedTime = PlayerPrefs.GetFloat("EXTRA TIME ADDED",
                                                        LevelSettingsModifierManager.Instance.extraFixedTime);

        LevelScore.maxApproachAngle = PlayerPrefs.GetFloat("MAX REWARDED ANGLE",
                                                        LevelScore.maxApproachAngle);
        LevelScore.pointMultiplier = PlayerPrefs.GetFloat("POINTS MULTIPLIER",
                                                        LevelScore.pointMultiplier);
        LevelScore.maxRewardedDistance = PlayerPrefs.GetFloat("MAX REWARDED DISTANCE",
                                                        LevelScore.maxRewardedDistance);

        CameraFreeMove.angleChangeSpeed = PlayerPrefs.GetFloat(" Free yaw", CameraFreeMove.angleChangeSpeed);
        CameraFreeMove.pitchAngleChangeSpeed = PlayerPrefs.GetFloat(" Free pitch", CameraFreeMove.pitchAngleChangeSpeed);
        CameraFreeMove.distanceChangeSpeed = PlayerPrefs.GetFloat(" Free distance", CameraFreeMove.distanceChangeSpeed);
        CameraFreeMove.pitchMin = PlayerPrefs.GetFloat("PitchMin", CameraFreeMove.pitchMin);
        CameraFreeMove.pitchMax = PlayerPrefs.GetFloat("PitchMax", CameraFreeMove.pitchMax);

        flattenCones = Util.IntToBool(PlayerPrefs.GetInt("Flatten Cones", Util.BoolToInt(this.flattenCones)));
        penalizeConeHits = Util.IntToBool(PlayerPrefs.GetInt("Penalize Cone Hits", Util.BoolToInt(this.penalizeConeHits)));
        showTimer = Util.IntToBool(PlayerPrefs.GetInt("Show Timer", Util.BoolToInt(this.showTimer)));
    }

    private void OnGUI()
    {
        if (hideGUI)
        {
            return;
        }

        GUILayout.BeginHorizontal();

        // A scene whose name contains "game" gets the full toolbar. Any other scene gets only a
        // button that loads the scene named "game".
        if (Application.loadedLevelName.Contains("game"))
        {
            MenuButton("SHOW\nCTRL", "HIDE\nCTRL", Menus.Control);
            MenuButton("SHOW\nCAM CTRL", "HIDE\nCAM CTRL", Menus.Camera);
            MenuButton("SHOW\nSCORE CTRL", "HIDE\nSCORE CTRL", Menus.Scores);
            MenuButton("MODE\nLIST(ON)", "MODE\nLIST(OFF)", Menus.Modes);
            MenuButton("LEVEL\nLIST(ON)", "LEVEL\nLIST(OFF)", Menus.Levels);


            if (GUILayout.Button("RESTART\nLEVEL", GUILayout.Height(Screen.height / 10f), GUILayout.Width(Screen.width / screenPart)))
            {
                // The loading menu is enabled before LevelManager restarts the level with its
                // settings reloaded.
                MenuManager.Instance.EnableMenu("Loading");
                LevelManager.Instance.RestartLevelWithSettingsReload();
            }
        }
        else
        {
            if (GUILayout.Button("GAME", GUILayout.Height(Screen.height / 10f), GUILayout.Width(Screen.width / screenPart)))
            {
                Application.LoadLevel("game");
            }
        }
        GUILayout.EndHorizontal();

        switch (currentMenu)
        {
            case Menus.Control:
                
                if (GUILayout.Button("HIDE\nGUI", GUILayout.Height(Screen.height / 10f), GUILayout.Width(Screen.width / screenPart)))
                {
                    hideGUI = true;
                }

                // Sliders write directly into the fields and statics on every OnGUI pass, so a
                // change takes effect at once with no apply step.
                brakeForce = PlaceSlider("BREAK FRICTION TORQUE",1, 20000, brakeForce);

                LevelScore.maxApproachAngle = PlaceSlider("MAX REWARDED ANGLE", 0, 90, LevelScore.maxApproachAngle);
                LevelScore.pointMultiplier = PlaceSlider("POINTS MULTIPLIER", 0, 1000, LevelScore.pointMultiplier);
                LevelScore.maxRewardedDistance = PlaceSlider("MAX REWARDED DISTANCE", 0, 100, LevelScore.maxRewardedDistance);
                flattenCones = Toggle("Flatten Cones", flattenCones);  
                penalizeConeHits = Toggle("Penalize Cone Hits", penalizeConeHits);
                showTimer = Toggle("Show Timer", showTimer);
                break;

            case Menus.Scores:
                LevelSettingsModifierManager.Instance.kidsTimeMultiplier = PlaceSlider("KIDS TIME MULTIPLIER", 1, 2, LevelSettingsModifierManager.Instance.kidsTimeMultiplier);
                LevelSettingsModifierManager.Instance.starTimeMultiplier = PlaceSlider("STAR TIME MULTIPLIER", 1, 5, LevelSettingsModifierManager.Instance.starTimeMultiplier);
                LevelSettingsModifierManager.Instance.extraFixedTime = PlaceSlider("EXTRA TIME ADDED", 0, 60, LevelSettingsModifierManager.Instance.extraFixedTime);
                break;

            case Menus.Camera:
                CameraFreeMove.angleChangeSpeed = PlaceSlider(" Free yaw", 1, 50, CameraFreeMove.angleChangeSpeed);
                CameraFreeMove.pitchAngleChangeSpeed = PlaceSlider(" Free pitch", 0, 10, CameraFreeMove.pitchAngleChangeSpeed);
                CameraFreeMove.distanceChangeSpeed = PlaceSlider(" Free distance", 1, 50, CameraFreeMove.distanceChangeSpeed);
                // Both pitch limits use the same -50..0 range and each is set without regard to
                // the other.
                CameraFreeMove.pitchMin = PlaceSlider("PitchMin", -50, 0, CameraFreeMove.pitchMin);
                CameraFreeMove.pitchMax = PlaceSlider("PitchMax", -50, 0, CameraFreeMove.pitchMax);
                break;

            case Menus.Modes:
                GUILayout.BeginHorizontal();
                // The indent is two button widths and the list is one button width plus 30. At
                // 1920 pixels wide that is a 384-pixel indent and a 222-pixel list.
                GUILayout.Space(2 * Screen.width / screenPart);

                scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(30 + (Screen.width / screenPart)));

                // Draws one button for each GameMode value, in declaration order.
                foreach (GameMode mode in Enum.GetValues(typeof(GameMode)))
                {
                    ModeButton(mode.ToString(), mode);
                }
                GUILayout.EndScrollView();
                GUILayout.EndHorizontal();
                break;

            case Menus.Levels:
                GUILayout.BeginHorizontal();
                GUILayout.Space(3 * Screen.width / screenPart);
                scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(30 + (Screen.width / screenPart)));

                // The list is fetched again on every OnGUI pass for the current gameMode, so it
                // always follows the latest mode pick.
                levelList = LevelDataManager.Instance.GetLevelList(gameMode);

                foreach (String levelName in levelList)
                {
                    LevelButton(levelName, levelName);
                }
                GUILayout.EndScrollView();
                GUILayout.EndHorizontal();
                break;
        }

      
        GUILayout.Space(70);

        if (showTimer)
        {
            GUILayout.Label(text);
        }

        GUILayout.Label(text2);
    }

    private void Update()
    {
        if (Car.Instance != null)
        {
            
        }
    }

    /// <summary>
    /// Opens its menu, or closes it back to None if it is already open. The button shows labelOn
    /// while that menu is open. Because currentMenu holds a single value, opening one menu closes
    /// whichever menu was open before.
    /// </summary>
    private void MenuButton(String labelOff, String labelOn, Menus menu)
    {
        if (GUILayout.Button(currentMenu == menu ? labelOn : labelOff, GUILayout.Height(Screen.height / 10f), GUILayout.Width(Screen.width / screenPart)))
        {
            if (currentMenu == menu)
            {
                currentMenu = Menus.None;
            }
            else
            {
                currentMenu = menu;
            }
        }
    }

    /// <summary>
    /// Saves the state under the label on every OnGUI call, whether or not it changed. That label
    /// is also the key Start reads.
    /// </summary>
    private Boolean Toggle(String name, Boolean value)
    {
        value = GUILayout.Toggle(value, name);

        PlayerPrefs.SetInt(name, Util.BoolToInt(value));

        return value;
    }

    /// <summary>
    /// The thumb size is a tenth of max, e.g. 2000 for the 1..20000 brake slider, and 0 when max is
    /// 0; the scrollbar runs that much past max so the thumb can reach max. Any caller of this
    /// public method also saves to PlayerPrefs on each call.
    /// </summary>
    public static float PlaceSlider(String name, float min, float max, float value)
    {
        GUILayout.BeginHorizontal();
        GUILayout.Label(name, GUILayout.Width(100));
        value = GUILayout.HorizontalScrollbar(value, max/10, min, max + max/10, GUILayout.Width(150), GUILayout.Height(Screen.height / 12f));
        GUILayout.Label(value.ToString("F2"));
        PlayerPrefs.SetFloat(name, value);
        GUILayout.EndHorizontal();

        return value;
    }

    /// <summary>
    /// OnGUI passes the same string as the label and the level name. The level is stored in
    /// GameSettings, and the loading menu is shown, before the game scene loads.
    /// </summary>
    private void LevelButton(String label, String levelName)
    {
        GUILayout.BeginHorizontal();

        if (GUILayout.Button(label, GUILayout.Height(Screen.height / 10), GUILayout.Width(Screen.width / screenPart)))
        {
            GameSettings.Instance.levelSettings.LevelName = levelName;

            MenuManager.Instance.EnableMenu("Loading");
            Application.LoadLevel("game");
        }

        GUILayout.EndHorizontal();
    }

    /// <summary>
    /// Stores the mode in this component for the level list and in GameSettings, whose setter
    /// raises GameModeChanged. It then switches to the level list, so the next OnGUI pass shows
    /// that mode's levels.
    /// </summary>
    private void ModeButton(String label, GameMode mode)
    {
        GUILayout.BeginHorizontal();

        if (GUILayout.Button(label, GUILayout.Height(Screen.height / 10), GUILayout.Width(Screen.width / screenPart)))
        {
            this.gameMode = mode;
            GameSettings.Instance.levelSettings.GameMode = mode;

            this.currentMenu = Menus.Levels;
        }

        GUILayout.EndHorizontal();
    }

}
