// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Input and its devices as a machine with no keyboard, mouse, joystick, touch screen or sensor
// answers: nothing pressed, zero values, no touches, sensors off, location service stopped.
using System;

namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0,
        Backspace = 8,
        Tab = 9,
        Return = 13,
        Escape = 27,
        Space = 32,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Delete = 127,
        UpArrow = 273, DownArrow, RightArrow, LeftArrow,
        F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
        RightShift = 303, LeftShift, RightControl, LeftControl, RightAlt, LeftAlt,
        Mouse0 = 323, Mouse1, Mouse2, Mouse3, Mouse4, Mouse5, Mouse6
    }

    public enum TouchPhase
    {
        Began = 0,
        Moved = 1,
        Stationary = 2,
        Ended = 3,
        Canceled = 4
    }

    public enum TouchType
    {
        Direct = 0,
        Indirect = 1,
        Stylus = 2
    }

    public enum DeviceOrientation
    {
        Unknown = 0,
        Portrait = 1,
        PortraitUpsideDown = 2,
        LandscapeLeft = 3,
        LandscapeRight = 4,
        FaceUp = 5,
        FaceDown = 6
    }

    public enum IMECompositionMode
    {
        Auto = 0,
        On = 1,
        Off = 2
    }

    public enum LocationServiceStatus
    {
        Stopped = 0,
        Initializing = 1,
        Running = 2,
        Failed = 3
    }

    public partial struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 rawPosition { get; set; }
        public Vector2 deltaPosition { get; set; }
        public float deltaTime { get; set; }
        public int tapCount { get; set; }
        public TouchPhase phase { get; set; }
        public float pressure { get; set; }
        public float maximumPossiblePressure { get; set; }
        public TouchType type { get; set; }
        public float altitudeAngle { get; set; }
        public float azimuthAngle { get; set; }
        public float radius { get; set; }
        public float radiusVariance { get; set; }
    }

    public partial struct AccelerationEvent
    {
        public Vector3 acceleration { get; internal set; }
        public float deltaTime { get; internal set; }
    }

    /// <summary>No gyroscope: it can be switched on, but reads zero.</summary>
    public partial class Gyroscope
    {
        public bool enabled { get; set; }
        public float updateInterval { get; set; }
        public Quaternion attitude { get { return Quaternion.identity; } }
        public Vector3 gravity { get { return Vector3.zero; } }
        public Vector3 rotationRate { get { return Vector3.zero; } }
        public Vector3 rotationRateUnbiased { get { return Vector3.zero; } }
        public Vector3 userAcceleration { get { return Vector3.zero; } }
    }

    /// <summary>No compass: it can be switched on, but reads zero.</summary>
    public partial class Compass
    {
        public bool enabled { get; set; }
        public float headingAccuracy { get { return 0f; } }
        public float magneticHeading { get { return 0f; } }
        public float trueHeading { get { return 0f; } }
        public Vector3 rawVector { get { return Vector3.zero; } }
        public double timestamp { get { return 0.0; } }
    }

    public partial struct LocationInfo
    {
        public float latitude { get; internal set; }
        public float longitude { get; internal set; }
        public float altitude { get; internal set; }
        public float horizontalAccuracy { get; internal set; }
        public float verticalAccuracy { get; internal set; }
        public double timestamp { get; internal set; }
    }

    /// <summary>The user has not enabled location, so starting the service leaves it stopped.</summary>
    public partial class LocationService
    {
        public bool isEnabledByUser { get { return false; } }
        public LocationServiceStatus status { get { return LocationServiceStatus.Stopped; } }
        public LocationInfo lastData { get { return default(LocationInfo); } }

        /// <summary>
        /// Unity starts the service, whose status then moves on from Stopped. Here both overloads
        /// ignore their arguments, and status stays Stopped.
        /// </summary>
        public void Start(float desiredAccuracyInMeters)
        {
        }

        public void Start(float desiredAccuracyInMeters, float updateDistanceInMeters)
        {
        }

        public void Stop()
        {
        }
    }

    public partial class Input
    {
        static readonly Gyroscope s_Gyro = new Gyroscope();
        static readonly Compass s_Compass = new Compass();
        static readonly LocationService s_Location = new LocationService();

        /// <summary>
        /// Unity throws an ArgumentException for an axis name that is not set up. Here every name,
        /// known or not, reads zero.
        /// </summary>
        public static float GetAxis(string axisName) { return 0f; }
        public static float GetAxisRaw(string axisName) { return 0f; }
        /// <summary>
        /// As with axes, Unity throws for a button name that is not set up. Here these three answer
        /// false for any name.
        /// </summary>
        public static bool GetButton(string buttonName) { return false; }
        public static bool GetButtonDown(string buttonName) { return false; }
        public static bool GetButtonUp(string buttonName) { return false; }
        /// <summary>
        /// Unity throws an ArgumentException for an unknown key name. The string overloads here
        /// answer false for any name.
        /// </summary>
        public static bool GetKey(string name) { return false; }
        public static bool GetKey(KeyCode key) { return false; }
        public static bool GetKeyDown(string name) { return false; }
        public static bool GetKeyDown(KeyCode key) { return false; }
        public static bool GetKeyUp(string name) { return false; }
        public static bool GetKeyUp(KeyCode key) { return false; }
        public static bool GetMouseButton(int button) { return false; }
        public static bool GetMouseButtonDown(int button) { return false; }
        public static bool GetMouseButtonUp(int button) { return false; }
        public static string[] GetJoystickNames() { return new string[0]; }
        public static bool IsJoystickPreconfigured(string joystickName) { return false; }

        public static void ResetInputAxes()
        {
        }

        public static bool anyKey { get { return false; } }
        public static bool anyKeyDown { get { return false; } }
        public static string inputString { get { return string.Empty; } }
        public static Vector3 mousePosition { get { return Vector3.zero; } }
        public static Vector2 mouseScrollDelta { get { return Vector2.zero; } }
        public static bool mousePresent { get { return false; } }

        public static int touchCount { get { return 0; } }
        public static Touch[] touches { get { return new Touch[0]; } }
        public static bool touchSupported { get { return false; } }
        public static bool touchPressureSupported { get { return false; } }
        public static bool stylusTouchSupported { get { return false; } }
        public static bool multiTouchEnabled { get; set; } = true;
        public static bool simulateMouseWithTouches { get; set; } = true;

        /// <summary>There is no touch: every index answers an empty touch.</summary>
        public static Touch GetTouch(int index)
        {
            // Unity throws an ArgumentException when the index is out of bounds, which it always
            // is with no touches. Here no index throws.
            return default(Touch);
        }

        public static Vector3 acceleration { get { return Vector3.zero; } }
        public static int accelerationEventCount { get { return 0; } }
        public static AccelerationEvent[] accelerationEvents { get { return new AccelerationEvent[0]; } }

        public static AccelerationEvent GetAccelerationEvent(int index)
        {
            return default(AccelerationEvent);
        }

        public static DeviceOrientation deviceOrientation { get { return DeviceOrientation.Unknown; } }
        public static bool compensateSensors { get; set; } = true;
        public static bool backButtonLeavesApp { get; set; }

        public static Gyroscope gyro { get { return s_Gyro; } }
        public static Compass compass { get { return s_Compass; } }
        public static LocationService location { get { return s_Location; } }

        public static IMECompositionMode imeCompositionMode { get; set; }
        public static bool imeIsSelected { get { return false; } }
        public static string compositionString { get { return string.Empty; } }
        public static Vector2 compositionCursorPos { get; set; }
    }
}
