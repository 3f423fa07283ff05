// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// SystemInfo: this machine's name, system, processor and memory; the graphics device is the null
// device (no renderer), and there is no battery, sensor, sound device or vibrator.
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public enum BatteryStatus
    {
        Unknown = 0,
        Charging = 1,
        Discharging = 2,
        NotCharging = 3,
        Full = 4
    }

    public enum DeviceType
    {
        Unknown = 0,
        Handheld = 1,
        Console = 2,
        Desktop = 3
    }

    public enum OperatingSystemFamily
    {
        Other = 0,
        MacOSX = 1,
        Windows = 2,
        Linux = 3
    }

    public enum NPOTSupport
    {
        None = 0,
        Restricted = 1,
        Full = 2
    }

    public sealed partial class SystemInfo
    {
        public static string deviceName
        {
            get { return Environment.MachineName; }
        }

        public static string deviceModel
        {
            get { return "PC"; }
        }

        public static DeviceType deviceType
        {
            get { return DeviceType.Desktop; }
        }

        /// <summary>A hash of the machine's name: the same on every run on this machine.</summary>
        public static string deviceUniqueIdentifier
        {
            get
            {
                var hash = SHA1.HashData(Encoding.UTF8.GetBytes(Environment.MachineName));
                return Convert.ToHexString(hash).ToLowerInvariant();
            }
        }

        public static string operatingSystem
        {
            // Unity builds this string in its own format; this stub passes on the runtime's
            // OSDescription, whose wording differs by platform.
            get { return RuntimeInformation.OSDescription; }
        }

        public static OperatingSystemFamily operatingSystemFamily
        {
            get
            {
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                {
                    return OperatingSystemFamily.Windows;
                }
                if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                {
                    return OperatingSystemFamily.MacOSX;
                }
                return RuntimeInformation.IsOSPlatform(OSPlatform.Linux) ? OperatingSystemFamily.Linux : OperatingSystemFamily.Other;
            }
        }

        public static string processorType
        {
            // Unity gives the processor's model name here; this stub gives the name of the process
            // architecture's enum value instead, such as "X64" or "Arm64".
            get { return RuntimeInformation.ProcessArchitecture.ToString(); }
        }

        public static int processorCount
        {
            get { return Environment.ProcessorCount; }
        }

        /// <summary>Not known here: 0.</summary>
        public static int processorFrequency
        {
            get { return 0; }
        }

        /// <summary>The memory this process may use, in megabytes.</summary>
        public static int systemMemorySize
        {
            // Unity reports the machine's physical memory; the GC's TotalAvailableMemoryBytes can
            // be lower, for example under a container memory limit.
            get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); }
        }

        public static float batteryLevel
        {
            get { return -1f; }
        }

        public static BatteryStatus batteryStatus
        {
            get { return BatteryStatus.Unknown; }
        }

        public static GraphicsDeviceType graphicsDeviceType
        {
            get { return GraphicsDeviceType.Null; }
        }

        public static string graphicsDeviceName
        {
            get { return "Null Device"; }
        }

        public static string graphicsDeviceVendor
        {
            get { return string.Empty; }
        }

        public static string graphicsDeviceVersion
        {
            get { return "NULL"; }
        }

        public static int graphicsDeviceID
        {
            get { return 0; }
        }

        public static int graphicsDeviceVendorID
        {
            get { return 0; }
        }

        public static int graphicsMemorySize
        {
            get { return 0; }
        }

        public static int graphicsShaderLevel
        {
            get { return 0; }
        }

        public static bool graphicsMultiThreaded
        {
            get { return false; }
        }

        public static bool graphicsUVStartsAtTop
        {
            get { return false; }
        }

        public static bool usesReversedZBuffer
        {
            get { return false; }
        }

        public static int maxTextureSize
        {
            get { return 0; }
        }

        public static int maxCubemapSize
        {
            get { return 0; }
        }

        public static int supportedRenderTargetCount
        {
            get { return 0; }
        }

        public static NPOTSupport npotSupport
        {
            get { return NPOTSupport.None; }
        }

        public static CopyTextureSupport copyTextureSupport
        {
            get { return CopyTextureSupport.None; }
        }

        public static int supportsMultisampledTextures
        {
            get { return 0; }
        }

        public static int supportsTextureWrapMirrorOnce
        {
            get { return 0; }
        }

        public static bool supports2DArrayTextures { get { return false; } }
        public static bool supports3DRenderTextures { get { return false; } }
        public static bool supports3DTextures { get { return false; } }
        public static bool supportsAsyncCompute { get { return false; } }
        public static bool supportsComputeShaders { get { return false; } }
        public static bool supportsCubemapArrayTextures { get { return false; } }
        public static bool supportsGPUFence { get { return false; } }
        public static bool supportsImageEffects { get { return false; } }
        public static bool supportsInstancing { get { return false; } }
        public static bool supportsMotionVectors { get { return false; } }
        public static bool supportsRawShadowDepthSampling { get { return false; } }
        public static bool supportsRenderToCubemap { get { return false; } }
        public static bool supportsShadows { get { return false; } }
        public static bool supportsSparseTextures { get { return false; } }
        public static bool supportsAudio { get { return false; } }
        public static bool supportsAccelerometer { get { return false; } }
        public static bool supportsGyroscope { get { return false; } }
        public static bool supportsLocationService { get { return false; } }
        public static bool supportsVibration { get { return false; } }

        /// <summary>There is no graphics device: no texture format is supported.</summary>
        public static bool SupportsRenderTextureFormat(RenderTextureFormat format)
        {
            return false;
        }

        public static bool SupportsBlendingOnRenderTextureFormat(RenderTextureFormat format)
        {
            return false;
        }

        public static bool SupportsTextureFormat(TextureFormat format)
        {
            return false;
        }
    }
}

namespace UnityEngine.Rendering
{
    /// <summary>
    /// The numbers differ from Unity's, where Null is 4 and Direct3D11 is 2, so integers cast to or
    /// saved from this enum don't match the engine's.
    /// </summary>
    public enum GraphicsDeviceType
    {
        Null = 0,
        Direct3D11 = 1,
        Direct3D12 = 2,
        OpenGLES2 = 3,
        OpenGLES3 = 4,
        OpenGLCore = 5,
        Metal = 6,
        Vulkan = 7
    }

    [Flags]
    public enum CopyTextureSupport
    {
        None = 0,
        Basic = 1,
        Copy3D = 2,
        DifferentTypes = 4,
        TextureToRT = 8,
        RTToTexture = 16
    }
}
