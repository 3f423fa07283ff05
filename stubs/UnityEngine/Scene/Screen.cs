// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Screen, Resolution, Display, Cursor and SortingLayer: one headless 640 x 480 window on one
// display, with no mouse and no renderer; sizes set through the API are kept.
using System;

namespace UnityEngine
{
    public enum ScreenOrientation
    {
        Unknown = 0,
        Portrait = 1,
        PortraitUpsideDown = 2,
        LandscapeLeft = 3,
        LandscapeRight = 4,
        AutoRotation = 5,
        Landscape = 3
    }

    public partial struct Resolution
    {
        public int width { get; set; }

        public int height { get; set; }

        public int refreshRate { get; set; }

        public override string ToString()
        {
            return width + " x " + height + " @ " + refreshRate + "Hz";
        }
    }

    public partial class Screen
    {
        static readonly Resolution s_Monitor = new Resolution { width = 640, height = 480, refreshRate = 60 };

        public static int width { get; private set; } = s_Monitor.width;

        public static int height { get; private set; } = s_Monitor.height;

        public static bool fullScreen { get; set; }

        public static float dpi
        {
            get { return 0f; }
        }

        public static Resolution currentResolution
        {
            get { return s_Monitor; }
        }

        public static Resolution[] resolutions
        {
            get { return new[] { s_Monitor }; }
        }

        public static Rect safeArea
        {
            get { return new Rect(0f, 0f, width, height); }
        }

        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;

        public static bool autorotateToPortrait { get; set; } = true;

        public static bool autorotateToPortraitUpsideDown { get; set; } = true;

        public static bool autorotateToLandscapeLeft { get; set; } = true;

        public static bool autorotateToLandscapeRight { get; set; } = true;

        /// <summary>-2: the system's setting.</summary>
        public static int sleepTimeout { get; set; } = -2;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            SetResolution(width, height, fullscreen, 0);
        }

        public static void SetResolution(int width, int height, bool fullscreen, int preferredRefreshRate)
        {
            // The new size shows at once and the refresh rate is ignored, whereas Unity applies a
            // resolution change when the current frame ends.
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
        }
    }

    public partial class Display
    {
        public static Display[] displays = { new Display() };

        bool m_Active;
        int m_RenderingWidth = -1;
        int m_RenderingHeight = -1;

        public static Display main
        {
            get { return displays[0]; }
        }

        /// <summary>The main display is always on; another one turns on when activated.</summary>
        public bool active
        {
            get { return m_Active || this == displays[0]; }
        }

        public int systemWidth
        {
            get { return Screen.currentResolution.width; }
        }

        public int systemHeight
        {
            get { return Screen.currentResolution.height; }
        }

        /// <summary>The main display renders at the screen's size until a rendering size is set.</summary>
        public int renderingWidth
        {
            get { return m_RenderingWidth >= 0 ? m_RenderingWidth : this == displays[0] ? Screen.width : systemWidth; }
        }

        public int renderingHeight
        {
            get { return m_RenderingHeight >= 0 ? m_RenderingHeight : this == displays[0] ? Screen.height : systemHeight; }
        }

        /// <summary>No renderer: the display's buffers are empty handles.</summary>
        public RenderBuffer colorBuffer
        {
            get { return default(RenderBuffer); }
        }

        public RenderBuffer depthBuffer
        {
            get { return default(RenderBuffer); }
        }

        public void Activate()
        {
            m_Active = true;
        }

        public void Activate(int width, int height, int refreshRate)
        {
            Activate();
            SetRenderingResolution(width, height);
        }

        public void SetParams(int width, int height, int x, int y)
        {
            // The window position x, y is ignored here.
            SetRenderingResolution(width, height);
        }

        public void SetRenderingResolution(int w, int h)
        {
            m_RenderingWidth = w;
            m_RenderingHeight = h;
        }

        /// <summary>With one display, a mouse position is relative to display 0 (the z value).</summary>
        public static Vector3 RelativeMouseAt(Vector3 inputMouseCoordinates)
        {
            return new Vector3(inputMouseCoordinates.x, inputMouseCoordinates.y, 0f);
        }
    }

    public enum CursorMode
    {
        Auto = 0,
        ForceSoftware = 1
    }

    /// <summary>No mouse, so no cursor to draw: visibility and the lock state are kept, a cursor image goes nowhere.</summary>
    public partial class Cursor
    {
        public static bool visible { get; set; } = true;
        public static CursorLockMode lockState { get; set; }

        public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode)
        {
        }
    }

    public enum CursorLockMode
    {
        None = 0,
        Locked = 1,
        Confined = 2
    }

    /// <summary>The project's sorting layers: only the built-in "Default" (id 0, value 0).</summary>
    public partial struct SortingLayer
    {
        int m_Id;

        static readonly string[] s_Names = { "Default" };

        public int id
        {
            get { return m_Id; }
        }

        public string name
        {
            get { return IDToName(m_Id); }
        }

        public int value
        {
            get { return GetLayerValueFromID(m_Id); }
        }

        public static SortingLayer[] layers
        {
            get
            {
                var all = new SortingLayer[s_Names.Length];
                for (int i = 0; i < all.Length; i++)
                {
                    all[i].m_Id = i;
                }
                return all;
            }
        }

        public static bool IsValid(int id)
        {
            return id >= 0 && id < s_Names.Length;
        }

        public static string IDToName(int id)
        {
            return IsValid(id) ? s_Names[id] : "<unknown layer>";
        }

        public static int NameToID(string name)
        {
            return Math.Max(0, Array.IndexOf(s_Names, name));
        }

        public static int GetLayerValueFromID(int id)
        {
            return IsValid(id) ? id : 0;
        }

        public static int GetLayerValueFromName(string name)
        {
            return GetLayerValueFromID(NameToID(name));
        }
    }
}
