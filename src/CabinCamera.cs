/*
 * Places an in-cab camera rig and two mirror cameras inside the player's vehicle and eases the cab
 * camera toward a look direction. Awake subscribes to LevelManager events. When a level loads, the
 * rig is parented to Car.Instance, and poses are read from a table keyed by vehicle type and then
 * by difficulty, both taken from GameSettings. Finish, restart and preload events detach the rig
 * again. Update then turns the cab camera each frame toward angleX and angleY.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Settings;

public class CabinCamera : MonoBehaviour
{
    /// <summary>
    /// Either mirror camera may be left null, and HandleLevelLoaded then skips that side.
    /// </summary>
    [Serializable]
    public class MirrorCameras
    {
        public Camera leftMirror;
        public Camera rightMirror;
    }
    /// <summary>
    /// Local poses for one vehicle and difficulty: cabSensorOffset goes to cabCam, and
    /// mirrorPlacement goes to the right mirror, with its x negated for the left one.
    /// </summary>
    [Serializable]
    public class CamerasPlacement
    {
        public TransformValue cabSensorOffset;
        public TransformValue mirrorPlacement;

        public CamerasPlacement(TransformValue cabSensorOffset, TransformValue mirrorPlacement)
        {
            this.cabSensorOffset = cabSensorOffset;
            this.mirrorPlacement = mirrorPlacement;
        }
    }


    /// <summary>
    /// Target pitch and yaw in degrees for cabCam; Update eases toward Euler(angleX, angleY, 0), so
    /// changing these fields turns the view.
    /// </summary>
    public float angleX;
    public float angleY;
    /// <summary>
    /// Lerp factor per second: at 60 frames per second t is about 0.05, and any frame longer than a
    /// third of a second snaps fully because Lerp clamps t to 1.
    /// </summary>
    float angleSpeed=3;

    /// <summary>
    /// Must be assigned, since HandleLevelLoaded and Update both use it without a null check.
    /// </summary>
    public Transform cabCam;
    public MirrorCameras mirrorCameras;

    /// <summary>
    /// Each vehicle type listed here has all four difficulties, so a null from GetCurrentPlacements
    /// means a vehicle type or difficulty value absent from this table. Every mirror pose uses
    /// Euler(15, 180, 0), which turns the mirror cameras backward and tilts them 15 degrees about
    /// X.
    /// </summary>
    Dictionary<VehicleType, Dictionary<GameDifficulty, CamerasPlacement>> cameraPlacement = new Dictionary<VehicleType, Dictionary<GameDifficulty, CamerasPlacement>>()
    {
        {VehicleType.GasCar, new Dictionary<GameDifficulty, CamerasPlacement> {{GameDifficulty.Normal,
            new CamerasPlacement(new TransformValue(new Vector3(0, 1.7f, 2.66f), Quaternion.identity, Vector3.one),
                                                      new TransformValue(new Vector3(2.72f, 1f, 2.88f), Quaternion.Euler(new Vector3(15,180,0)), Vector3.one))},
            {GameDifficulty.Kids,
            new CamerasPlacement(new TransformValue(new Vector3(0, 1.7f, 2.66f), Quaternion.identity, Vector3.one),
                                                      new TransformValue(new Vector3(2.72f, 1f, 2.88f), Quaternion.Euler(new Vector3(15,180,0)), Vector3.one))},
            {GameDifficulty.Fun,
            new CamerasPlacement(new TransformValue(new Vector3(0, 1.7f, 2.66f), Quaternion.identity, Vector3.one),
                                                      new TransformValue(new Vector3(2.72f, 1f, 2.88f), Quaternion.Euler(new Vector3(15,180,0)), Vector3.one))},
            {GameDifficulty.Baby,
            new CamerasPlacement(new TransformValue(new Vector3(0, 1.7f, 2.66f), Quaternion.identity, Vector3.one),
                                                      new TransformValue(new Vector3(2.72f, 1f, 2.88f), Quaternion.Euler(new Vector3(15,180,0)), Vector3.one))}} },

         {VehicleType.Jeep, new Dictionary<GameDifficulty, CamerasPlacement> {{GameDifficulty.Normal,
            new CamerasPlacement(new TransformValue(new Vector3(0, 1.85f, 5f), Quaternion.identity, Vector3.one),
                                                      new TransformValue(new Vector3(2.11f, 1.1f, 4.16f), Quaternion.Euler(new Vector3(15,180,0)), Vector3.one))},
            {GameDifficulty.Kids,
            new CamerasPlacement(new TransformValue(new Vector3(0, 1.85f, 5f), Quaternion.identity, Vector3.one),
                                                      new TransformValue(new Vector3(1.73f, 0.93f, 3.54f), Quaternion.Euler(new Vector3(15,180,0)), Vector3.one))},
            {GameDifficulty.Fun,
            new CamerasPlacement(new TransformValue(new Vector3(0, 1.85f, 5f), Quaternion.identity, Vector3.one),
                                                      new TransformValue(new Vector3(2.11f, 1.1f, 4.16f), Quaternion.Euler(new Vector3(15,180,0)), Vector3.one))},
            {GameDifficulty.Baby,
            new CamerasPlacement(new TransformValue(new Vector3(0, 1.02f, 4.35f), Quaternion.identity, Vector3.one),
                                                      new TransformValue(new Vector3(1.57f, 0.83f, 3.12f), Quaternion.Euler(new Vector3(15,180,0)), Vector3.one))}} },

        {VehicleType.Truck, new Dictionary<GameDifficulty, CamerasPlacement> {{GameDifficulty.Normal,
            new CamerasPlacement(new TransformValue(new Vector3(0, 1.85f, 5.79f), Quaternion.identity, Vector3.one),
                                                      new TransformValue(new Vector3(2.54f, 1.14f, 5.2f), Quaternion.Euler(new Vector3(15,180,0)), Vector3.one))},
            {GameDifficulty.Kids,
            new CamerasPlacement(new TransformValue(new Vector3(0, 1.85f, 5.79f), Quaternion.identity, Vector3.one),
                                                      new TransformValue(new Vector3(2.54f, 1.14f, 5.2f), Quaternion.Euler(new Vector3(15,180,0)), Vector3.one))},
            {GameDifficulty.Fun,
            new CamerasPlacement(new TransformValue(new Vector3(0, 1.85f, 5.79f), Quaternion.identity, Vector3.one),
                                                      new TransformValue(new Vector3(2.54f, 1.14f, 5.2f), Quaternion.Euler(new Vector3(15,180,0)), Vector3.one))},
            {GameDifficulty.Baby,
            new CamerasPlacement(new TransformValue(new Vector3(0, 1.22f, 4.7f), Quaternion.identity, Vector3.one),
                                                      new TransformValue(new Vector3(2.54f, 1.14f, 5.2f), Quaternion.Euler(new Vector3(15,180,0)), Vector3.one))}} },

        {VehicleType.Van, new Dictionary<GameDifficulty, CamerasPlacement> {{GameDifficulty.Normal,
            new CamerasPlacement(new TransformValue(new Vector3(0, 2.2f, 2.63f), Quaternion.identity, Vector3.one),
                                                      new TransformValue(new Vector3(2.72f, 1f, 2.88f), Quaternion.Euler(new Vector3(15,180,0)), Vector3.one))},
            {GameDifficulty.Kids,
            new CamerasPlacement(new TransformValue(new Vector3(0, 2.2f, 2.63f), Quaternion.identity, Vector3.one),
                                                      new TransformValue(new Vector3(2.72f, 1f, 2.88f), Quaternion.Euler(new Vector3(15,180,0)), Vector3.one))},
            {GameDifficulty.Fun,
            new CamerasPlacement(new TransformValue(new Vector3(0, 2.2f, 2.63f), Quaternion.identity, Vector3.one),
                                                      new TransformValue(new Vector3(2.72f, 1f, 2.88f), Quaternion.Euler(new Vector3(15,180,0)), Vector3.one))},
            {GameDifficulty.Baby,
            new CamerasPlacement(new TransformValue(new Vector3(0, 2.2f, 2.63f), Quaternion.identity, Vector3.one),
                                                      new TransformValue(new Vector3(2.72f, 1f, 2.88f), Quaternion.Euler(new Vector3(15,180,0)), Vector3.one))}} },

         {VehicleType.Tow, new Dictionary<GameDifficulty, CamerasPlacement> {{GameDifficulty.Normal,
            new CamerasPlacement(new TransformValue(new Vector3(0, 1.85f, 5.79f), Quaternion.identity, Vector3.one),
                                                      new TransformValue(new Vector3(2.54f, 1.14f, 5.2f), Quaternion.Euler(new Vector3(15,180,0)), Vector3.one))},
            {GameDifficulty.Kids,
            new CamerasPlacement(new TransformValue(new Vector3(0, 1.43f, 6.39f), Quaternion.identity, Vector3.one),
                                                      new TransformValue(new Vector3(2.54f, 1.14f, 5.2f), Quaternion.Euler(new Vector3(15,180,0)), Vector3.one))},
            {GameDifficulty.Fun,
            new CamerasPlacement(new TransformValue(new Vector3(0, 1.85f, 5.79f), Quaternion.identity, Vector3.one),
                                                      new TransformValue(new Vector3(2.54f, 1.14f, 5.2f), Quaternion.Euler(new Vector3(15,180,0)), Vector3.one))},
            {GameDifficulty.Baby,
            new CamerasPlacement(new TransformValue(new Vector3(0, 1.36f, 5.5f), Quaternion.identity, Vector3.one),
                                                      new TransformValue(new Vector3(2.54f, 1.14f, 5.2f), Quaternion.Euler(new Vector3(15,180,0)), Vector3.one))}} },
    };

    /// <summary>
    /// LevelManager.Instance must already exist here; finish, restart and preload all share
    /// HandleGameFinished.
    /// </summary>
    void Awake()
    {
        LevelManager.Instance.LevelLoaded += HandleLevelLoaded;
        LevelManager.Instance.GameFinished += HandleGameFinished;
        LevelManager.Instance.GameRestart += HandleGameFinished;
        LevelManager.Instance.LevelPreload += HandleGameFinished;
    }

    /// <summary>
    /// A two-level TryGetValue lookup returns null when either key is missing, instead of throwing.
    /// </summary>
    CamerasPlacement GetCurrentPlacements()
    {
        Dictionary<GameDifficulty, CamerasPlacement> tempMap = null;
        CamerasPlacement tempPlacement = null;

        if (cameraPlacement.TryGetValue(GameSettings.Instance.levelSettings.VehicleType, out tempMap))
        {
            if (tempMap.TryGetValue(GameSettings.Instance.levelSettings.GameDifficulty, out tempPlacement))
            {
                return tempPlacement;
            }
        }
        return null;
    }

    /// <summary>
    /// With no car it shows an on-screen warning, and with no table entry it only logs; in both
    /// cases the rig keeps its previous parent and pose.
    /// </summary>
    void HandleLevelLoaded()
    {
        if (Car.Instance != null)
        {
            var cameraPlacements = GetCurrentPlacements();
            if (cameraPlacements != null)
            {
                // Parenting comes first and the local pose is zeroed after it, so this transform
                // sits exactly at the car's origin and orientation.
                transform.parent = Car.Instance.transform;
                transform.localRotation = Quaternion.identity;
                transform.localPosition = Vector3.zero;
                // This is only the starting rotation, because Update lerps cabCam toward angleX
                // and angleY from the next frame on.
                cabCam.localRotation = Quaternion.Euler(cameraPlacements.cabSensorOffset.Rotation);
                cabCam.localPosition = cameraPlacements.cabSensorOffset.Position;
                if (mirrorCameras.leftMirror != null)
                {
                    var offset = cameraPlacements.mirrorPlacement.Position;
                    // The left mirror takes the right mirror's offset reflected across local X, so
                    // for GasCar x 2.72 becomes -2.72; y, z and rotation stay the same.
                    offset.x = -offset.x;
                    mirrorCameras.leftMirror.transform.localPosition = offset;
                    mirrorCameras.leftMirror.transform.localRotation = Quaternion.Euler(cameraPlacements.mirrorPlacement.Rotation);
                }
                if (mirrorCameras.rightMirror != null)
                {
                    mirrorCameras.rightMirror.transform.localPosition = cameraPlacements.mirrorPlacement.Position;
                    mirrorCameras.rightMirror.transform.localRotation = Quaternion.Euler(cameraPlacements.mirrorPlacement.Rotation);
                }
            }
            else
            {
                Debug.LogWarning("Cab camera placement not set for this vehicle");
            }
        }
        else
        {
            MessageDisplayManager.Instance.DisplayMessage("THERE IS NO CAR ON THIS LEVEL.\n"+
                "PLACE ONE IN LEVEL MANAGER", MessageStyle.Warning);
        }
    }

    /// <summary>
    /// Clearing the parent keeps the rig's current world pose but stops it following the car; the
    /// next LevelLoaded parents it again.
    /// </summary>
    void HandleGameFinished()
    {
        transform.parent = null;
    }

    void Update()
    {
        // The Vector2 widens to a Vector3 with z 0, so roll stays zero. A 30-degree gap shrinks to
        // roughly 28.5 degrees after one 60 fps frame.
        cabCam.localRotation = Quaternion.Lerp(cabCam.localRotation, Quaternion.Euler(new Vector2(angleX, angleY)), Time.deltaTime * angleSpeed);
    }
}
