// Replacement for the car-physics package: a controller that hands its input to the drivetrain
// each frame, the drivetrain's state, and the car's tuning values. No physics is simulated.
using UnityEngine;

public abstract class CarController : MonoBehaviour
{
    protected Drivetrain drivetrain;

    protected virtual void Start()
    {
        drivetrain = GetComponent<Drivetrain>();
    }

    protected abstract void GetInput(out float throttleInput, out float brakeInput, out float steerInput, out float handbrakeInput, out float clutchInput, out bool startEngineInput, out int targetGear);

    void Update()
    {
        GetInput(out drivetrain.throttle, out drivetrain.brake, out drivetrain.steer, out drivetrain.handbrake,
                 out drivetrain.clutch, out drivetrain.startEngine, out drivetrain.gear);
    }
}

public class Drivetrain : MonoBehaviour
{
    /// <summary>0 is reverse, 1 neutral, 2 and up the forward gears.</summary>
    public int gear = 1;
    public bool automatic;
    public float throttle;
    public float brake;
    public float steer;
    public float handbrake;
    public float clutch;
    public bool startEngine;
}

public class CarDynamics : MonoBehaviour
{
    public float brakeFrictionTorque = 6000;
    public float maxSteerAngle = 35;
    public float frontRearBrakeBalance = 0.65f;
}
