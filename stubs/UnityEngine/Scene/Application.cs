// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Application (the rest of it; logMessageReceived is in Core/Debug.cs): a player that runs on this
// machine, with no store, no network, no browser and no scene in the build settings.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public enum ThreadPriority
    {
        Low = 0,
        BelowNormal = 1,
        Normal = 2,
        High = 4
    }

    public enum StackTraceLogType
    {
        None = 0,
        ScriptOnly = 1,
        Full = 2
    }

    public enum UserAuthorization
    {
        WebCam = 1,
        Microphone = 2
    }

    public enum NetworkReachability
    {
        NotReachable = 0,
        ReachableViaCarrierDataNetwork = 1,
        ReachableViaLocalAreaNetwork = 2
    }

    public enum ApplicationInstallMode
    {
        Unknown = 0,
        Store = 1,
        DeveloperBuild = 2,
        Adhoc = 3,
        Enterprise = 4,
        Editor = 5
    }

    public enum ApplicationSandboxType
    {
        Unknown = 0,
        NotSandboxed = 1,
        Sandboxed = 2,
        SandboxBroken = 3
    }

    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
        LinuxEditor = 16,
        WebGLPlayer = 17,
        WSAPlayerX86 = 18,
        WSAPlayerX64 = 19,
        WSAPlayerARM = 20,
        PS4 = 25,
        XboxOne = 27,
        tvOS = 31,
        Switch = 32
    }

    public enum SystemLanguage
    {
        Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch,
        English, Estonian, Faroese, Finnish, French, German, Greek, Hebrew, Hungarian, Icelandic,
        Indonesian, Italian, Japanese, Korean, Latvian, Lithuanian, Norwegian, Polish, Portuguese,
        Romanian, Russian, SerboCroatian, Slovak, Slovenian, Spanish, Swedish, Thai, Turkish,
        Ukrainian, Vietnamese, ChineseSimplified, ChineseTraditional, Unknown
    }

    public partial class Application
    {
        static string[] s_BuildTags = new string[0];
        static readonly Dictionary<LogType, StackTraceLogType> s_StackTraceLogTypes = new Dictionary<LogType, StackTraceLogType>();

        /// <summary>True in the player; an editor host may set it false.</summary>
        public static bool isPlaying { get; internal set; } = true;

        public static bool isEditor { get; internal set; }

        public static bool isFocused
        {
            // Always true, where Unity reports whether the player window has focus.
            get { return true; }
        }

        public static bool isMobilePlatform
        {
            get { return false; }
        }

        public static bool isConsolePlatform
        {
            get { return false; }
        }

        public static RuntimePlatform platform
        {
            get
            {
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                {
                    return isEditor ? RuntimePlatform.WindowsEditor : RuntimePlatform.WindowsPlayer;
                }
                if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                {
                    return isEditor ? RuntimePlatform.OSXEditor : RuntimePlatform.OSXPlayer;
                }
                return isEditor ? RuntimePlatform.LinuxEditor : RuntimePlatform.LinuxPlayer;
            }
        }

        /// <summary>The Assets folder under the working folder, with '/' separators as Unity writes paths.</summary>
        public static string dataPath
        {
            get { return UnityPath(Path.GetFullPath("Assets")); }
        }

        public static string streamingAssetsPath
        {
            get { return dataPath + "/StreamingAssets"; }
        }

        public static string persistentDataPath
        {
            // Builds the path from the local application-data folder, whereas Unity on Windows
            // puts persistent data under LocalLow, so the two paths differ there.
            get { return UnityPath(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), companyName, productName)); }
        }

        public static string temporaryCachePath
        {
            get { return UnityPath(Path.Combine(Path.GetTempPath(), companyName, productName)); }
        }

        static string UnityPath(string path)
        {
            return path.Replace('\\', '/');
        }

        static AssemblyName Entry
        {
            get
            {
                var entry = Assembly.GetEntryAssembly();
                return entry == null ? typeof(Application).Assembly.GetName() : entry.GetName();
            }
        }

        public static string productName
        {
            get { return Entry.Name; }
        }

        public static string companyName
        {
            get { return "DefaultCompany"; }
        }

        public static string identifier
        {
            get { return "com." + companyName + "." + productName; }
        }

        public static string version
        {
            get { return Entry.Version == null ? "1.0" : Entry.Version.ToString(); }
        }

        public static string unityVersion
        {
            // A fixed text, where Unity gives the engine's version number.
            get { return "stand-in"; }
        }

        public static string buildGUID
        {
            get { return string.Empty; }
        }

        public static string cloudProjectId
        {
            get { return string.Empty; }
        }

        public static string installerName
        {
            get { return string.Empty; }
        }

        public static ApplicationInstallMode installMode
        {
            get { return ApplicationInstallMode.Unknown; }
        }

        public static ApplicationSandboxType sandboxType
        {
            get { return ApplicationSandboxType.NotSandboxed; }
        }

        public static bool genuine
        {
            get { return true; }
        }

        public static bool genuineCheckAvailable
        {
            get { return false; }
        }

        /// <summary>No network reaches this player.</summary>
        public static NetworkReachability internetReachability
        {
            get { return NetworkReachability.NotReachable; }
        }

        /// <summary>The language of the machine's culture, or Unknown.</summary>
        public static SystemLanguage systemLanguage
        {
            get
            {
                SystemLanguage language;
                string name = CultureInfo.CurrentUICulture.EnglishName.Split(' ')[0];
                return Enum.TryParse(name, out language) ? language : SystemLanguage.Unknown;
            }
        }

        public static int streamedBytes
        {
            get { return 0; }
        }

        public static bool runInBackground { get; set; }

        public static int targetFrameRate { get; set; } = -1;

        public static ThreadPriority backgroundLoadingPriority { get; set; } = ThreadPriority.BelowNormal;

        public static string[] GetBuildTags()
        {
            return (string[])s_BuildTags.Clone();
        }

        public static void SetBuildTags(string[] buildTags)
        {
            s_BuildTags = buildTags == null ? new string[0] : (string[])buildTags.Clone();
        }

        public static StackTraceLogType GetStackTraceLogType(LogType logType)
        {
            StackTraceLogType type;
            return s_StackTraceLogTypes.TryGetValue(logType, out type) ? type : StackTraceLogType.ScriptOnly;
        }

        public static void SetStackTraceLogType(LogType logType, StackTraceLogType stackTraceType)
        {
            s_StackTraceLogTypes[logType] = stackTraceType;
        }

        /// <summary>No scene is in the build settings, so no level can be streamed.</summary>
        public static bool CanStreamedLevelBeLoaded(int levelIndex)
        {
            return false;
        }

        public static bool CanStreamedLevelBeLoaded(string levelName)
        {
            return false;
        }

        public static float GetStreamProgressForLevel(int levelIndex)
        {
            return 0f;
        }

        public static float GetStreamProgressForLevel(string levelName)
        {
            return 0f;
        }

        public static bool HasProLicense()
        {
            return false;
        }

        /// <summary>There is no webcam or microphone to authorize.</summary>
        public static bool HasUserAuthorization(UserAuthorization mode)
        {
            return false;
        }

        public static AsyncOperation RequestUserAuthorization(UserAuthorization mode)
        {
            return AsyncOperation.Done();
        }

        /// <summary>The host owns the frame loop, so quitting is left to it; this does nothing.</summary>
        public static void Quit()
        {
        }

        public static void CancelQuit()
        {
        }

        public static void Unload()
        {
        }

        /// <summary>The page URL of a web player; empty elsewhere.</summary>
        public static string absoluteURL
        {
            get { return string.Empty; }
        }

        /// <summary>No browser is opened from here.</summary>
        public static void OpenURL(string url)
        {
        }
    }
}

namespace UnityEngine.WSA
{
    public delegate void AppCallbackItem();

    /// <summary>The Windows Store side of Application; everything runs on the one thread here.</summary>
    public partial class Application
    {
        public static string advertisingIdentifier
        {
            get { return string.Empty; }
        }

        public static string arguments
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Runs the item at once on the calling thread and ignores waitUntilDone, whereas Unity
        /// hands it to the app thread and, when waitUntilDone is false, returns without waiting for
        /// it.
        /// </summary>
        public static void InvokeOnAppThread(AppCallbackItem item, bool waitUntilDone)
        {
            item();
        }

        /// <summary>
        /// Runs the item at once on the calling thread and ignores waitUntilDone, whereas Unity
        /// hands it to the UI thread.
        /// </summary>
        public static void InvokeOnUIThread(AppCallbackItem item, bool waitUntilDone)
        {
            item();
        }

        public static bool RunningOnAppThread()
        {
            return true;
        }

        public static bool RunningOnUIThread()
        {
            return true;
        }
    }

    public partial class Cursor
    {
        public static void SetCustomCursor(uint id)
        {
        }
    }

    public enum ToastTemplate
    {
        ToastImageAndText01 = 0,
        ToastImageAndText02 = 1,
        ToastImageAndText03 = 2,
        ToastImageAndText04 = 3,
        ToastText01 = 4,
        ToastText02 = 5,
        ToastText03 = 6,
        ToastText04 = 7
    }

    /// <summary>A notification that no one sees: it keeps its arguments and is never activated or dismissed.</summary>
    public partial class Toast
    {
        public string arguments { get; set; }

        public bool activated
        {
            get { return false; }
        }

        public bool dismissed
        {
            get { return false; }
        }

        public bool dismissedByUser
        {
            get { return false; }
        }

        /// <summary>
        /// The xml is ignored, so the toast has no content and arguments starts null, unlike Unity,
        /// which builds the toast from this xml.
        /// </summary>
        public static Toast Create(string xml)
        {
            return new Toast();
        }

        public static Toast Create(string image, string text)
        {
            return new Toast();
        }

        /// <summary>
        /// Always empty, where Unity gives the XML of the chosen template.
        /// </summary>
        public static string GetTemplate(ToastTemplate templ)
        {
            return string.Empty;
        }

        public void Show()
        {
        }

        public void Hide()
        {
        }
    }
}
