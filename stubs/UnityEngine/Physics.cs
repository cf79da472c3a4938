// Stand-in for UnityEngine's physics types (Rigidbody, Collider, WheelCollider, Collision, Physics),
// written from the calls the project's scripts make; not Unity's code and no physics engine: the
// host sets velocities, positions, contacts and the ground the wheels stand on.
namespace UnityEngine
{
    public enum RigidbodyInterpolation { None, Interpolate, Extrapolate }

    public class Rigidbody : Component
    {
        public Vector3 velocity, centerOfMass;
        public float mass = 1, drag;
        public RigidbodyInterpolation interpolation;
    }

    public class Collider : Component { }

    public struct WheelFrictionCurve
    {
        public float stiffness;
    }

    public struct WheelHit
    {
        public Vector3 point, normal;
        public float sidewaysSlip;
        public Collider collider;
    }

    public class WheelCollider : Collider
    {
        public float motorTorque, brakeTorque, steerAngle, rpm, radius = 0.35f, suspensionDistance = 0.1f;
        public Vector3 center;
        public WheelFrictionCurve sidewaysFriction = new WheelFrictionCurve { stiffness = 1 }, forwardFriction = new WheelFrictionCurve { stiffness = 1 };
        /// <summary>What the wheel stands on; set by the host.</summary>
        public Collider ground;

        public bool GetGroundHit(out WheelHit hit)
        {
            hit = new WheelHit();
            if (ground == null) return false;
            hit.collider = ground;
            hit.point = transform.TransformPoint(center) - transform.up * radius;
            hit.normal = Vector3.up;
            return true;
        }
    }

    public class Collision
    {
        public Collider collider;
    }

    public struct RaycastHit
    {
        public Vector3 point;
    }

    public static class Physics
    {
        /// <summary>There is no scene geometry to hit.</summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float distance)
        {
            hit = new RaycastHit();
            return false;
        }
    }
}
