/*
 * Tests for input reaching the drivetrain, for sounds and for particles, each starting from a
 * freshly loaded game scene. Press registers one input action, runs one frame and returns the
 * car's gear, so each call shows the effect of one press. Sound and particle checks read the host
 * log, where the audio stub writes each played clip.
 */
using UnityEngine;
using Xunit;

public class GearSoundParticleTests : SceneTest
{
    public GearSoundParticleTests()
    {
        Load("game");
    }

    static Drivetrain Drivetrain => Car.Instance.GetComponent<Drivetrain>();

    static int Press(PlayerInput.InputActions action)
    {
        PlayerInput.Instance.RegisterActionInput(action);
        Host.Frame();
        return Drivetrain.gear;
    }

    [Fact]
    public void GearButtonsSkipNeutralBothWays()
    {
        // The car starts in gear 1, and no press lands on it again: up gives 2, down from 2 gives
        // 0, and up from 0 gives 2.
        Assert.Equal(1, Drivetrain.gear);
        Assert.Equal(2, Press(PlayerInput.InputActions.GearUp));
        Assert.Equal(0, Press(PlayerInput.InputActions.GearDown));
        Assert.Equal(2, Press(PlayerInput.InputActions.GearUp));
    }

    [Fact]
    public void AutomaticDrivetrainKeepsItsOwnGear()
    {
        Drivetrain.automatic = true;
        Drivetrain.gear = 4;

        // In automatic mode GearUp leaves gear 4 unchanged.
        Assert.Equal(4, Press(PlayerInput.InputActions.GearUp));
    }

    [Fact]
    public void TouchStateReachesTheDrivetrain()
    {
        PlayerInput input = PlayerInput.Instance;
        input.Throttle = 0.75f;
        input.Brakes = 0.5f;
        input.Steer = -0.25f;
        input.HandBrake = 1;
        input.Engine = true;

        Host.Frame();

        // After one frame the touch values appear on the drivetrain unchanged, with clutch still 0
        // because nothing set it.
        Assert.Equal(new object[] { 0.75f, 0.5f, -0.25f, 1f, 0f, true },
                     new object[] { Drivetrain.throttle, Drivetrain.brake, Drivetrain.steer, Drivetrain.handbrake, Drivetrain.clutch, Drivetrain.startEngine });
    }

    [Fact]
    public void ButtonSoundPlaysTheButtonClip()
    {
        // The Button object's ObjectSound plays the clip named Button by default.
        GameObject.Find("Button").GetComponent<ObjectSound>().Play();

        Assert.Contains("Sound played: Button", Host.log);
    }

    [Fact]
    public void ObjectSoundPlaysItsOwnSound()
    {
        ObjectSound objectSound = GameObject.Find("Button").GetComponent<ObjectSound>();
        objectSound.sound = Sound.Fail;

        objectSound.Play();

        Assert.Contains("Sound played: Fail", Host.log);
    }

    [Fact]
    public void ParticleWrapperPlaysItsParticleSystem()
    {
        GameObject particles = GameObject.Find("Particles");

        particles.GetComponent<ParticleSystemWrapper>().Play();

        Assert.True(particles.GetComponent<ParticleSystem>().isPlaying);
        // Besides starting the particle system, the wrapper logs PLAY.
        Assert.Contains("PLAY", Host.log);
    }
}
