// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Handheld, the on-screen keyboard, iOS Device, the Apple TV remote, speech recognition event data
// and player-connection messages, as a desktop with none of these devices answers.
using System;

namespace UnityEngine
{
    public enum FullScreenMovieControlMode
    {
        Full = 0,
        Minimal = 1,
        CancelOnInput = 2,
        Hidden = 3
    }

    public enum FullScreenMovieScalingMode
    {
        None = 0,
        AspectFit = 1,
        AspectFill = 2,
        Fill = 3
    }

    public enum AndroidActivityIndicatorStyle
    {
        DontShow = -1,
        Large = 0,
        InversedLarge = 1,
        Small = 2,
        InversedSmall = 3
    }

    public enum TizenActivityIndicatorStyle
    {
        DontShow = -1,
        Large = 0,
        InversedLarge = 1,
        Small = 2,
        InversedSmall = 3
    }

    /// <summary>No movie player and no vibrator; the activity indicator style is kept.</summary>
    public partial class Handheld
    {
        static int s_ActivityIndicatorStyle = -1;

        /// <summary>
        /// Unity plays the movie on phones. These overloads play nothing and answer false whatever
        /// the arguments.
        /// </summary>
        public static bool PlayFullScreenMovie(string path)
        {
            return false;
        }

        public static bool PlayFullScreenMovie(string path, Color bgColor)
        {
            return false;
        }

        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode)
        {
            return false;
        }

        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode)
        {
            return false;
        }

        /// <summary>
        /// Unity vibrates a phone that has a vibrator. Here the body is empty on every host.
        /// </summary>
        public static void Vibrate()
        {
        }

        public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style)
        {
            s_ActivityIndicatorStyle = (int)style;
        }

        public static void SetActivityIndicatorStyle(TizenActivityIndicatorStyle style)
        {
            s_ActivityIndicatorStyle = (int)style;
        }

        public static int GetActivityIndicatorStyle()
        {
            return s_ActivityIndicatorStyle;
        }

        /// <summary>
        /// Unity shows a spinner on phones. Here starting and stopping it do nothing.
        /// </summary>
        public static void StartActivityIndicator()
        {
        }

        public static void StopActivityIndicator()
        {
        }
    }

    public enum TouchScreenKeyboardType
    {
        Default = 0,
        ASCIICapable = 1,
        NumbersAndPunctuation = 2,
        URL = 3,
        NumberPad = 4,
        PhonePad = 5,
        NamePhonePad = 6,
        EmailAddress = 7,
        NintendoNetworkAccount = 8,
        Social = 9,
        Search = 10
    }

    public partial struct RangeInt
    {
        public int start;
        public int length;
    }

    /// <summary>
    /// No on-screen keyboard is supported: an opened keyboard keeps its text and settings, is not
    /// shown, and no one types into it.
    /// </summary>
    public partial class TouchScreenKeyboard
    {
        public enum Status
        {
            Visible = 0,
            Done = 1,
            Canceled = 2,
            LostFocus = 3
        }

        public static bool isSupported
        {
            get { return false; }
        }

        public static bool visible
        {
            get { return false; }
        }

        public static Rect area
        {
            get { return new Rect(0f, 0f, 0f, 0f); }
        }

        public static bool hideInput { get; set; }

        public string text { get; set; }

        public bool active { get; set; }

        public int targetDisplay { get; set; }

        public TouchScreenKeyboardType type { get; private set; }

        public Status status
        {
            get { return Status.LostFocus; }
        }

        public bool done
        {
            get { return false; }
        }

        public bool wasCanceled
        {
            get { return false; }
        }

        public bool canGetSelection
        {
            get { return false; }
        }

        public RangeInt selection { get; set; }

        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType = TouchScreenKeyboardType.Default, bool autocorrection = true, bool multiline = false, bool secure = false, bool alert = false, string textPlaceholder = "")
        {
            // Only text and type are kept. Autocorrection, multiline, secure, alert and
            // textPlaceholder are ignored, though Unity passes them to the on-screen keyboard.
            return new TouchScreenKeyboard { text = text, type = keyboardType };
        }
    }
}

namespace UnityEngine.iOS
{
    public enum DeviceGeneration
    {
        Unknown = 0
    }

    /// <summary>Not an iOS device: no generation, version or identifiers, and no store to review in.</summary>
    public partial class Device
    {
        public static DeviceGeneration generation
        {
            get { return DeviceGeneration.Unknown; }
        }

        public static string systemVersion
        {
            get { return string.Empty; }
        }

        public static string vendorIdentifier
        {
            get { return string.Empty; }
        }

        public static string advertisingIdentifier
        {
            get { return string.Empty; }
        }

        public static bool advertisingTrackingEnabled
        {
            get { return false; }
        }

        public static void SetNoBackupFlag(string path)
        {
        }

        public static void ResetNoBackupFlag(string path)
        {
        }

        /// <summary>
        /// Unity asks iOS to show its review prompt. Here nothing is shown and the answer is always
        /// false.
        /// </summary>
        public static bool RequestStoreReview()
        {
            return false;
        }
    }
}

namespace UnityEngine.Apple.TV
{
    public partial class Remote
    {
        public static bool allowExitToHome { get; set; } = true;

        public static bool allowRemoteRotation { get; set; }

        public static bool reportAbsoluteDpadValues { get; set; }

        /// <summary>There is no remote: the setting is kept and no touch arrives.</summary>
        public static bool touchesEnabled { get; set; }
    }
}

namespace UnityEngine.Windows.Speech
{
    public enum ConfidenceLevel
    {
        High = 0,
        Medium = 1,
        Low = 2,
        Rejected = 3
    }

    public partial struct SemanticMeaning
    {
        public string key;
        public string[] values;
    }

    /// <summary>What a recognizer hands its listeners; nothing here recognizes speech.</summary>
    public partial struct PhraseRecognizedEventArgs
    {
        public readonly ConfidenceLevel confidence;
        public readonly SemanticMeaning[] semanticMeanings;
        public readonly string text;
        public readonly DateTime phraseStartTime;
        public readonly TimeSpan phraseDuration;
    }
}

namespace UnityEngine.Networking.PlayerConnection
{
    [Serializable]
    public partial class MessageEventArgs
    {
        public int playerId;
        public byte[] data;
    }
}
