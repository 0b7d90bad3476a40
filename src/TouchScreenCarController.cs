/*
 * Passes touch-screen PlayerInput values to CarController each time it asks for input, and turns
 * gear-up and gear-down actions into a target gear kept between calls. The action handler is
 * subscribed in Start and removed in OnDestroy. When PlayerInput is absent, every input reads as
 * zero or false.
 */
using UnityEngine;

public class TouchScreenCarController : CarController
{
    /// <summary>
    /// Gear requested by the gear buttons, seeded from the drivetrain in Start and reported only
    /// for manual transmissions.
    /// </summary>
    int targetGear;
    #region MonoBehaviour
        protected override void Start()
        {
            base.Start();
            if(PlayerInput.Instance != null)
            {
                PlayerInput.Instance.ActionInputRegistered += HandlePlayerInputInstanceActionInputRegistered;
            }
            // Seeding from the current gear makes the first button press step from the gear the
            // car is actually in.
            targetGear = drivetrain.gear;
        }

        protected void OnDestroy()
        {
            if(PlayerInput.Instance != null)
            {
                PlayerInput.Instance.ActionInputRegistered -= HandlePlayerInputInstanceActionInputRegistered;
            }
        }
    #endregion

    #region Overrides
        /// <summary>
        /// Clutch is always 0. With an automatic drivetrain the current gear is reported, so button
        /// presses change only the stored field.
        /// </summary>
        protected override void GetInput(out float throttleInput, out float brakeInput, out float steerInput, out float handbrakeInput, out float clutchInput, out bool startEngineInput, out int targetGear)
        {
            // Default to no input.
            if(PlayerInput.Instance != null)
            {
                throttleInput = PlayerInput.Instance.Throttle;
                brakeInput = PlayerInput.Instance.Brakes;
                steerInput = PlayerInput.Instance.Steer;
                handbrakeInput = PlayerInput.Instance.HandBrake;
                startEngineInput = PlayerInput.Instance.Engine;
            }
            else
            {
                throttleInput = 0;
                brakeInput = 0;
                steerInput = 0;
                startEngineInput = false;
                handbrakeInput = 0;
            }
            clutchInput = 0;
            
            // Handle automatic transmissions.
            if (drivetrain.automatic)
            {
                targetGear = drivetrain.gear;
            }
            else
            {
                targetGear = this.targetGear;
            }
        }
    #endregion

    #region Helpers
    /// <summary>
    /// Steps skip the value 1: gear up from 0 gives 2, and gear down from 2 gives 0. Other actions
    /// are ignored.
    /// </summary>
    void HandlePlayerInputInstanceActionInputRegistered (PlayerInput.InputActions action, object[] param)
    {
        switch (action)
        {
            case PlayerInput.InputActions.GearUp:
			    targetGear++;
			    if (targetGear == 1)
			    {
			    	targetGear++;
			    }
                break;
            case PlayerInput.InputActions.GearDown:
			    targetGear--;
			    if (targetGear == 1)
			    {
				    targetGear--;
			    }
                break;
            default:
                break;
        }
    }
    #endregion
}
