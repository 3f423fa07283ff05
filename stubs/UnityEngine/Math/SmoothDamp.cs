// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Vector3's smoothing overloads that default to no speed limit and this frame's Time.deltaTime.
namespace UnityEngine
{
    public partial struct Vector3
    {
        public static Vector3 SmoothDamp(Vector3 current, Vector3 target, ref Vector3 currentVelocity, float smoothTime)
        {
            return SmoothDamp(current, target, ref currentVelocity, smoothTime, Mathf.Infinity, Time.deltaTime);
        }

        public static Vector3 SmoothDamp(Vector3 current, Vector3 target, ref Vector3 currentVelocity, float smoothTime, float maxSpeed)
        {
            return SmoothDamp(current, target, ref currentVelocity, smoothTime, maxSpeed, Time.deltaTime);
        }
    }
}
