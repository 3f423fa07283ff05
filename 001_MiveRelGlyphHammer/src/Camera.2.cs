/*
 * Builds graph nodes that read, write or call members of UnityEngine.Camera. A read node does its
 * work only when its output plug's getter runs: it takes the Camera from its input socket and
 * returns the member boxed as object. A write node does its work in Execute: it takes the Camera,
 * takes the new value from its value socket when that socket is active or else keeps its stored
 * field, assigns the value, and then returns what base.Execute returns. Every node with a Camera
 * socket throws GlyphInvalidDataException when that socket is inactive. The read and write nodes
 * for one property share a node path and differ only in functionSignature.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    // all-cameras = Camera.allCameras
    [GlyphSupportsSocket(typeof(Camera))]
    [GlyphNode("Camera/AllCameras", functionSignature = "AllCameras_Get")]
    public class GlyphCameraAllCameras_Get : GlyphNoOp
    {
        /// <summary>
        /// The plug names allCameras_GetData below as its data source, and isArrayConnector is set
        /// because that method returns Camera[]. Camera.allCameras is static, so this node has no
        /// Camera input socket, unlike every other node here.
        /// </summary>
        [GlyphDataPlug(typeof(Camera), "allCameras_GetData", true, "allCameras", false, false, isArrayConnector = true)]
        public GlyphDataPlug allCamerasPlug;


        /// <summary>
        /// There are no inputs and no cached field, so each call reads Camera.allCameras again and
        /// reflects the cameras at that moment.
        /// </summary>
        public object allCameras_GetData()
        {
            return Camera.allCameras;
        }

        public override string GetTooltip()
        {
            return "allCameras\r\n\r\nReturns all enabled cameras in the scene.\r\n\r\n";
        }
    }


    // allow-dynamic-resolution = _refTarget.allowDynamicResolution
    [GlyphSupportsPlug(typeof(Camera))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Camera/AllowDynamicResolution", functionSignature = "AllowDynamicResolution_Get")]
    public class GlyphCameraAllowDynamicResolution_Get : GlyphNoOp
    {
        /// <summary>
        /// Holds the camera resolved by the last successful getter call. It is overwritten on every
        /// call and used only on the return line, so it never carries meaning between calls.
        /// </summary>
        public UnityEngine.Camera _refTarget;

        /// <summary>
        /// The fourth attribute argument is null here, whereas the setters' value sockets name a
        /// backing field. The camera therefore has no stored fallback, and an inactive socket can
        /// only end in the exception below.
        /// </summary>
        [GlyphDataSocket(typeof(Camera), true, "Camera", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The string argument is the name of the getter method below, so the method and the string
        /// have to stay identical when either is renamed.
        /// </summary>
        [GlyphDataPlug(typeof(bool), "allowDynamicResolution_GetData", true, "allowDynamicResolution", false, false)]
        public GlyphDataPlug allowDynamicResolutionPlug;


        /// <summary>
        /// The order is to check that the socket is active, fetch the camera, and read the
        /// property. The bool result is boxed into object, so the caller must unbox it as bool.
        /// </summary>
        public object allowDynamicResolution_GetData()
        {
            // The check comes before GetData, so an unconnected socket never reaches GetData. The
            // socket itself is passed to the exception, so the failure names this input.
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();

            return _refTarget.allowDynamicResolution;
        }

        public override string GetTooltip()
        {
            return "allowDynamicResolution\r\n\r\nDynamic Resolution Scaling.\r\n\r\n";
        }
    }


    // allow-dynamic-resolution = _refTarget.allowDynamicResolution
    [GlyphSupportsPlug(typeof(Camera), typeof(bool))]
    [GlyphNode("Camera/AllowDynamicResolution", functionSignature = "AllowDynamicResolution_Set")]
    public class GlyphCameraAllowDynamicResolution : GlyphOp
    {
        /// <summary>
        /// Like the getter's field, this keeps only the camera from the latest Execute.
        /// </summary>
        public UnityEngine.Camera _refTarget;

        [GlyphDataSocket(typeof(Camera), true, "Camera", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


        /// <summary>
        /// Fallback value for the write. The socket attribute below names this field, and the field
        /// keeps its value across Execute calls. It starts as false until an active socket delivers
        /// a value.
        /// </summary>
        public bool local_allowDynamicResolution;

        /// <summary>
        /// The fourth argument is the exact name of the field above, which ties this socket to
        /// local_allowDynamicResolution. Renaming one without the other breaks that match.
        /// </summary>
        [GlyphDataSocket(typeof(bool), true, "allowDynamicResolution", "local_allowDynamicResolution", false, true, false)]
        public GlyphDataSocket allowDynamicResolutionSocket;


        /// <summary>
        /// The steps run in a fixed order: validate the camera, refresh the local value if
        /// possible, write the property, then continue through base.Execute. A throw at the first
        /// step skips all later steps.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Because this throws before the value socket is read, a failed run leaves
            // local_allowDynamicResolution, the camera and the downstream execution untouched.
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();

            // For example, a first run with the socket active and delivering true stores true
            // here. A later run with the socket inactive skips this line and writes true again,
            // not false.
            if (allowDynamicResolutionSocket.isItemActive) local_allowDynamicResolution = allowDynamicResolutionSocket.GetData<bool>();

            _refTarget.allowDynamicResolution = local_allowDynamicResolution;

            // The addl argument is passed through unchanged. The returned plugs are whatever the
            // base class chooses, so this node adds no branching of its own.
            return base.Execute(addl);
        }

        /// <summary>
        /// The text matches the getter's tooltip, so both nodes at this path show the same help.
        /// </summary>
        public override string GetTooltip()
        {
            return "allowDynamicResolution\r\n\r\nDynamic Resolution Scaling.\r\n\r\n";
        }
    }

    // allow-hdr = _refTarget.allowHDR
    [GlyphSupportsPlug(typeof(Camera))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Camera/AllowHDR", functionSignature = "AllowHDR_Get")]
    public class GlyphCameraAllowHDR_Get : GlyphNoOp
    {
        public UnityEngine.Camera _refTarget;

        [GlyphDataSocket(typeof(Camera), true, "Camera", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(bool), "allowHDR_GetData", true, "allowHDR", false, false)]
        public GlyphDataPlug allowHDRPlug;


        /// <summary>
        /// This follows the same resolve-then-read sequence as the dynamic-resolution getter and
        /// returns allowHDR boxed as bool.
        /// </summary>
        public object allowHDR_GetData()
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();

            return _refTarget.allowHDR;
        }

        public override string GetTooltip()
        {
            return "allowHDR\r\n\r\nHigh dynamic range rendering.\r\n\r\n";
        }
    }


    // allow-hdr = _refTarget.allowHDR
    [GlyphSupportsPlug(typeof(Camera), typeof(bool))]
    [GlyphNode("Camera/AllowHDR", functionSignature = "AllowHDR_Set")]
    public class GlyphCameraAllowHDR : GlyphOp
    {
        public UnityEngine.Camera _refTarget;

        [GlyphDataSocket(typeof(Camera), true, "Camera", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


        /// <summary>
        /// Stays false until an active socket delivers a value, and after that keeps the last
        /// delivered value.
        /// </summary>
        public bool local_allowHDR;

        [GlyphDataSocket(typeof(bool), true, "allowHDR", "local_allowHDR", false, true, false)]
        public GlyphDataSocket allowHDRSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();

            // For example, if the socket delivered false on the previous run and is inactive now,
            // false is written again, because the field is not reset between runs.
            if (allowHDRSocket.isItemActive) local_allowHDR = allowHDRSocket.GetData<bool>();

            _refTarget.allowHDR = local_allowHDR;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "allowHDR\r\n\r\nHigh dynamic range rendering.\r\n\r\n";
        }
    }

    // allow-msaa = _refTarget.allowMSAA
    [GlyphSupportsPlug(typeof(Camera))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Camera/AllowMSAA", functionSignature = "AllowMSAA_Get")]
    public class GlyphCameraAllowMSAA_Get : GlyphNoOp
    {
        public UnityEngine.Camera _refTarget;

        [GlyphDataSocket(typeof(Camera), true, "Camera", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(bool), "allowMSAA_GetData", true, "allowMSAA", false, false)]
        public GlyphDataPlug allowMSAAPlug;


        /// <summary>
        /// This reads allowMSAA in the same way. A missing camera throws before the property is
        /// touched.
        /// </summary>
        public object allowMSAA_GetData()
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();

            return _refTarget.allowMSAA;
        }

        public override string GetTooltip()
        {
            return "allowMSAA\r\n\r\nMSAA rendering.\r\n\r\n";
        }
    }


    // allow-msaa = _refTarget.allowMSAA
    [GlyphSupportsPlug(typeof(Camera), typeof(bool))]
    [GlyphNode("Camera/AllowMSAA", functionSignature = "AllowMSAA_Set")]
    public class GlyphCameraAllowMSAA : GlyphOp
    {
        public UnityEngine.Camera _refTarget;

        [GlyphDataSocket(typeof(Camera), true, "Camera", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


        /// <summary>
        /// This is the fallback for allowMSAA, with the same persistence rule as the other boolean
        /// setters: the default is false and the last active socket value is kept.
        /// </summary>
        public bool local_allowMSAA;

        [GlyphDataSocket(typeof(bool), true, "allowMSAA", "local_allowMSAA", false, true, false)]
        public GlyphDataSocket allowMSAASocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();

            // When the socket is inactive, the stored value is used without any check that it was
            // ever set.
            if (allowMSAASocket.isItemActive) local_allowMSAA = allowMSAASocket.GetData<bool>();

            _refTarget.allowMSAA = local_allowMSAA;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "allowMSAA\r\n\r\nMSAA rendering.\r\n\r\n";
        }
    }

    // are-vrstereo-view-matrices-within-single-cull-tolerance = _refTarget.areVRStereoViewMatricesWithinSingleCullTolerance
    [GlyphSupportsPlug(typeof(Camera))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Camera/AreVRStereoViewMatricesWithinSingleCullTolerance", functionSignature = "AreVRStereoViewMatricesWithinSingleCullTolerance_Get")]
    public class GlyphCameraAreVRStereoViewMatricesWithinSingleCullTolerance_Get : GlyphNoOp
    {
        public UnityEngine.Camera _refTarget;

        [GlyphDataSocket(typeof(Camera), true, "Camera", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(bool), "areVRStereoViewMatricesWithinSingleCullTolerance_GetData", true, "areVRStereoViewMatricesWithinSingleCullTolerance", false, false)]
        public GlyphDataPlug areVRStereoViewMatricesWithinSingleCullTolerancePlug;


        /// <summary>
        /// The property is read from the connected camera at the moment the plug is queried. This
        /// file defines only a read node for it.
        /// </summary>
        public object areVRStereoViewMatricesWithinSingleCullTolerance_GetData()
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();

            return _refTarget.areVRStereoViewMatricesWithinSingleCullTolerance;
        }

        public override string GetTooltip()
        {
            return "areVRStereoViewMatricesWithinSingleCullTolerance\r\n\r\nDetermines whether the stereo view matrices are suitable to allow for a single pass cull.\r\n\r\n";
        }
    }


    // aspect = _refTarget.aspect
    [GlyphSupportsPlug(typeof(Camera))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("Camera/Aspect", functionSignature = "Aspect_Get")]
    public class GlyphCameraAspect_Get : GlyphNoOp
    {
        public UnityEngine.Camera _refTarget;

        [GlyphDataSocket(typeof(Camera), true, "Camera", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(float), "aspect_GetData", true, "aspect", false, false)]
        public GlyphDataPlug aspectPlug;


        /// <summary>
        /// The float is boxed into object, so consumers need an unboxing cast to float.
        /// </summary>
        public object aspect_GetData()
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();

            return _refTarget.aspect;
        }

        public override string GetTooltip()
        {
            return "aspect\r\n\r\nThe aspect ratio (width divided by height).\r\n\r\n";
        }
    }


    // aspect = _refTarget.aspect
    [GlyphSupportsPlug(typeof(Camera), typeof(float))]
    [GlyphNode("Camera/Aspect", functionSignature = "Aspect_Set")]
    public class GlyphCameraAspect : GlyphOp
    {
        public UnityEngine.Camera _refTarget;

        [GlyphDataSocket(typeof(Camera), true, "Camera", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


        /// <summary>
        /// Defaults to 0f. Until an active socket supplies a value, Execute writes 0 as the aspect.
        /// </summary>
        public float local_aspect;

        [GlyphDataSocket(typeof(float), true, "aspect", "local_aspect", false, true, false)]
        public GlyphDataSocket aspectSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();

            // For example, a socket value of 1.7778 (16 divided by 9) is stored here. Later runs
            // with the socket inactive keep writing 1.7778.
            if (aspectSocket.isItemActive) local_aspect = aspectSocket.GetData<float>();

            // The write happens on every Execute, even when the value equals the camera's current
            // aspect.
            _refTarget.aspect = local_aspect;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "aspect\r\n\r\nThe aspect ratio (width divided by height).\r\n\r\n";
        }
    }

    // background-color = _refTarget.backgroundColor
    [GlyphSupportsPlug(typeof(Camera))]
    [GlyphSupportsSocket(typeof(Color))]
    [GlyphNode("Camera/BackgroundColor", functionSignature = "BackgroundColor_Get")]
    public class GlyphCameraBackgroundColor_Get : GlyphNoOp
    {
        public UnityEngine.Camera _refTarget;

        [GlyphDataSocket(typeof(Camera), true, "Camera", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(Color), "backgroundColor_GetData", true, "backgroundColor", false, false)]
        public GlyphDataPlug backgroundColorPlug;


        public object backgroundColor_GetData()
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();

            // Color is a struct, so the returned object is a boxed copy. Changing it does not
            // change the camera.
            return _refTarget.backgroundColor;
        }

        public override string GetTooltip()
        {
            return "backgroundColor\r\n\r\nThe color with which the screen will be cleared.\r\n\r\n";
        }
    }


    // background-color = _refTarget.backgroundColor
    [GlyphSupportsPlug(typeof(Camera), typeof(Color))]
    [GlyphNode("Camera/BackgroundColor", functionSignature = "BackgroundColor_Set")]
    public class GlyphCameraBackgroundColor : GlyphOp
    {
        public UnityEngine.Camera _refTarget;

        [GlyphDataSocket(typeof(Camera), true, "Camera", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


        /// <summary>
        /// default(Color) has r, g, b and a all 0, so running the node before any socket value
        /// arrives writes transparent black.
        /// </summary>
        public Color local_backgroundColor;

        [GlyphDataSocket(typeof(Color), true, "backgroundColor", "local_backgroundColor", false, true, false)]
        public GlyphDataSocket backgroundColorSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();

            // Only an active socket replaces the stored color. Otherwise the last color written is
            // reused.
            if (backgroundColorSocket.isItemActive) local_backgroundColor = backgroundColorSocket.GetData<Color>();

            _refTarget.backgroundColor = local_backgroundColor;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "backgroundColor\r\n\r\nThe color with which the screen will be cleared.\r\n\r\n";
        }
    }

    // calculate-oblique-matrix = _refTarget.CalculateObliqueMatrix(local_clipPlane)
    [GlyphSupportsPlug(typeof(Camera), typeof(Vector4))]
    [GlyphSupportsSocket(typeof(Matrix4x4))]
    [GlyphNode("Camera/CalculateObliqueMatrix", functionSignature = "CalculateObliqueMatrix (clipPlane)")]
    public class GlyphCameraCalculateObliqueMatrix : GlyphOp
    {
        /// <summary>
        /// This call node resolves its camera inside Execute, like the setters, and not on demand
        /// like the getters.
        /// </summary>
        public UnityEngine.Camera _refTarget;

        [GlyphDataSocket(typeof(Camera), true, "Camera", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Unlike the setters, the socket attribute below passes null rather than this field's
        /// name. The field is filled only by the GetData line in Execute.
        /// </summary>
        public Vector4 local_clipPlane;

        [GlyphDataSocket(typeof(Vector4), true, "clipPlane", null, false, true, false)]
        public GlyphDataSocket clipPlaneSocket;

        /// <summary>
        /// Caches the matrix from the last Execute. The result plug serves it until the next
        /// Execute overwrites it.
        /// </summary>
        public Matrix4x4 retValue;

        [GlyphDataPlug(typeof(Matrix4x4), "ResultGetData", true, "Matrix4x4", false, false)]
        public GlyphDataPlug result;


        /// <summary>
        /// This node combines the setter pattern with a stored result: it validates the camera,
        /// refreshes the plane, computes the matrix, and only then continues through base.Execute.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();

            // When the socket is inactive, the plane from the previous run is used, or (0,0,0,0)
            // if none has arrived yet.
            if (clipPlaneSocket.isItemActive) local_clipPlane = clipPlaneSocket.GetData<Vector4>();

            retValue = _refTarget.CalculateObliqueMatrix(local_clipPlane);

            return base.Execute(addl);
        }

        /// <summary>
        /// This method only returns the cached matrix and does no socket check. A read before any
        /// Execute yields default(Matrix4x4), which is all zeros.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Matrix4x4 Camera.CalculateObliqueMatrix(Vector4 clipPlane)\r\n\r\nCalculates and returns oblique near-plane projection matrix.\r\n\r\nclipPlaneVector4 that describes a clip plane.\r\nOblique near-plane projection matrix.\r\n";
        }
    }

    // camera-to-world-matrix = _refTarget.cameraToWorldMatrix
    [GlyphSupportsPlug(typeof(Camera))]
    [GlyphSupportsSocket(typeof(Matrix4x4))]
    [GlyphNode("Camera/CameraToWorldMatrix", functionSignature = "CameraToWorldMatrix_Get")]
    public class GlyphCameraCameraToWorldMatrix_Get : GlyphNoOp
    {
        public UnityEngine.Camera _refTarget;

        [GlyphDataSocket(typeof(Camera), true, "Camera", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(Matrix4x4), "cameraToWorldMatrix_GetData", true, "cameraToWorldMatrix", false, false)]
        public GlyphDataPlug cameraToWorldMatrixPlug;


        /// <summary>
        /// The matrix is read at call time, so two queries on either side of a camera move return
        /// different values.
        /// </summary>
        public object cameraToWorldMatrix_GetData()
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();

            return _refTarget.cameraToWorldMatrix;
        }

        public override string GetTooltip()
        {
            return "cameraToWorldMatrix\r\n\r\nMatrix that transforms from camera space to world space (Read Only).\r\n\r\n";
        }
    }

    // camera-type = _refTarget.cameraType
    [GlyphSupportsPlug(typeof(Camera))]
    [GlyphSupportsSocket(typeof(CameraType))]
    [GlyphNode("Camera/CameraType", functionSignature = "CameraType_Get")]
    public class GlyphCameraCameraType_Get : GlyphNoOp
    {
        public UnityEngine.Camera _refTarget;

        [GlyphDataSocket(typeof(Camera), true, "Camera", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(CameraType), "cameraType_GetData", true, "cameraType", false, false)]
        public GlyphDataPlug cameraTypePlug;


        /// <summary>
        /// The CameraType enum value is boxed as object and keeps its enum type for the consumer.
        /// </summary>
        public object cameraType_GetData()
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();

            return _refTarget.cameraType;
        }

        public override string GetTooltip()
        {
            return "cameraType\r\n\r\nIdentifies what kind of camera this is.\r\n\r\n";
        }
    }


    // camera-type = _refTarget.cameraType
    [GlyphSupportsPlug(typeof(Camera), typeof(CameraType))]
    [GlyphNode("Camera/CameraType", functionSignature = "CameraType_Set")]
    public class GlyphCameraCameraType : GlyphOp
    {
        public UnityEngine.Camera _refTarget;

        [GlyphDataSocket(typeof(Camera), true, "Camera", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


        /// <summary>
        /// default(CameraType) is the enum's zero value, which Execute writes until an active
        /// socket supplies another one.
        /// </summary>
        public CameraType local_cameraType;

        [GlyphDataSocket(typeof(CameraType), true, "cameraType", "local_cameraType", false, true, false)]
        public GlyphDataSocket cameraTypeSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();

            // Only an active socket overwrites the stored enum. Otherwise the previous or default
            // value is assigned.
            if (cameraTypeSocket.isItemActive) local_cameraType = cameraTypeSocket.GetData<CameraType>();

            _refTarget.cameraType = local_cameraType;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "cameraType\r\n\r\nIdentifies what kind of camera this is.\r\n\r\n";
        }
    }

    // clear-flags = _refTarget.clearFlags
    [GlyphSupportsPlug(typeof(Camera))]
    [GlyphSupportsSocket(typeof(CameraClearFlags))]
    [GlyphNode("Camera/ClearFlags", functionSignature = "ClearFlags_Get")]
    public class GlyphCameraClearFlags_Get : GlyphNoOp
    {
        public UnityEngine.Camera _refTarget;

        [GlyphDataSocket(typeof(Camera), true, "Camera", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(CameraClearFlags), "clearFlags_GetData", true, "clearFlags", false, false)]
        public GlyphDataPlug clearFlagsPlug;


        /// <summary>
        /// The CameraClearFlags value is boxed and returned in the same way as the other getters.
        /// </summary>
        public object clearFlags_GetData()
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();

            return _refTarget.clearFlags;
        }

        public override string GetTooltip()
        {
            return "clearFlags\r\n\r\nHow the camera clears the background.\r\n\r\n";
        }
    }


    // clear-flags = _refTarget.clearFlags
    [GlyphSupportsPlug(typeof(Camera), typeof(CameraClearFlags))]
    [GlyphNode("Camera/ClearFlags", functionSignature = "ClearFlags_Set")]
    public class GlyphCameraClearFlags : GlyphOp
    {
        public UnityEngine.Camera _refTarget;

        [GlyphDataSocket(typeof(Camera), true, "Camera", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


        /// <summary>
        /// Holds the clear flags written on each Execute. It starts at the enum's zero value and
        /// persists across runs.
        /// </summary>
        public CameraClearFlags local_clearFlags;

        [GlyphDataSocket(typeof(CameraClearFlags), true, "clearFlags", "local_clearFlags", false, true, false)]
        public GlyphDataSocket clearFlagsSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();

            // The same fallback rule applies: an inactive socket means the last stored flags are
            // written again.
            if (clearFlagsSocket.isItemActive) local_clearFlags = clearFlagsSocket.GetData<CameraClearFlags>();

            _refTarget.clearFlags = local_clearFlags;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "clearFlags\r\n\r\nHow the camera clears the background.\r\n\r\n";
        }
    }

    // clear-stencil-after-lighting-pass = _refTarget.clearStencilAfterLightingPass
    [GlyphSupportsPlug(typeof(Camera))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Camera/ClearStencilAfterLightingPass", functionSignature = "ClearStencilAfterLightingPass_Get")]
    public class GlyphCameraClearStencilAfterLightingPass_Get : GlyphNoOp
    {
        public UnityEngine.Camera _refTarget;

        [GlyphDataSocket(typeof(Camera), true, "Camera", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(bool), "clearStencilAfterLightingPass_GetData", true, "clearStencilAfterLightingPass", false, false)]
        public GlyphDataPlug clearStencilAfterLightingPassPlug;


        public object clearStencilAfterLightingPass_GetData()
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();

            return _refTarget.clearStencilAfterLightingPass;
        }

        public override string GetTooltip()
        {
            return "clearStencilAfterLightingPass\r\n\r\nShould the camera clear the stencil buffer after the deferred light pass?\r\n\r\n";
        }
    }


    // clear-stencil-after-lighting-pass = _refTarget.clearStencilAfterLightingPass
    [GlyphSupportsPlug(typeof(Camera), typeof(bool))]
    [GlyphNode("Camera/ClearStencilAfterLightingPass", functionSignature = "ClearStencilAfterLightingPass_Set")]
    public class GlyphCameraClearStencilAfterLightingPass : GlyphOp
    {
        public UnityEngine.Camera _refTarget;

        [GlyphDataSocket(typeof(Camera), true, "Camera", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


        /// <summary>
        /// Starts false and keeps the last active socket value across Execute calls.
        /// </summary>
        public bool local_clearStencilAfterLightingPass;

        [GlyphDataSocket(typeof(bool), true, "clearStencilAfterLightingPass", "local_clearStencilAfterLightingPass", false, true, false)]
        public GlyphDataSocket clearStencilAfterLightingPassSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();

            // With the socket inactive, the previous boolean is reapplied to the camera on every
            // run.
            if (clearStencilAfterLightingPassSocket.isItemActive) local_clearStencilAfterLightingPass = clearStencilAfterLightingPassSocket.GetData<bool>();

            _refTarget.clearStencilAfterLightingPass = local_clearStencilAfterLightingPass;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "clearStencilAfterLightingPass\r\n\r\nShould the camera clear the stencil buffer after the deferred light pass?\r\n\r\n";
        }
    }

    // command-buffer-count = _refTarget.commandBufferCount
    [GlyphSupportsPlug(typeof(Camera))]
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNode("Camera/CommandBufferCount", functionSignature = "CommandBufferCount_Get")]
    public class GlyphCameraCommandBufferCount_Get : GlyphNoOp
    {
        public UnityEngine.Camera _refTarget;

        [GlyphDataSocket(typeof(Camera), true, "Camera", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(int), "commandBufferCount_GetData", true, "commandBufferCount", false, false)]
        public GlyphDataPlug commandBufferCountPlug;


        /// <summary>
        /// The same resolve-then-read steps apply. The int count is boxed into object.
        /// </summary>
        public object commandBufferCount_GetData()
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();

            // The value is read live each time the plug is queried, so it reflects command buffers
            // added or removed since the last query.
            return _refTarget.commandBufferCount;
        }

        public override string GetTooltip()
        {
            return "commandBufferCount\r\n\r\nNumber of command buffers set up on this camera (Read Only).\r\n\r\n";
        }
    }
}
