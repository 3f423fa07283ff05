/*
 * Exposes single members of Unity's Camera as graph nodes: each class either reads a property,
 * writes a property, or calls a method. Read nodes derive from GlyphNoOp and publish a data plug
 * whose attribute names a *_GetData method, which pulls the Camera from its priority socket on
 * every request and returns the live value boxed as object. Write and call nodes derive from
 * GlyphOp and do their work in Execute: they demand an active Camera socket, refresh each local_
 * field only from an active socket, apply the value or call, then return base.Execute(addl). Call
 * nodes with a result cache it in retValue during Execute, so their ResultGetData only reflects a
 * computation after Execute has run.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// The type lists are crossed against the members below: GlyphSupportsPlug names Camera, the
	/// type of the input socket, while GlyphSupportsSocket names int, the type of the output plug.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(Camera) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(int) } )]
	[GlyphNode("Camera/ScaledPixelHeight", 100, 100,
		functionSignature="ScaledPixelHeight_Get")]
	public class GlyphCameraScaledPixelHeight_Get : GlyphNoOp
	{
		// The first tooltip line repeats the Camera member name; the remaining lines are fixed
		// description text joined with CRLF.
		public override string GetTooltip()
		{
			return
				"scaledPixelHeight\r\n" +
				"\r\n" +
				"How tall is the camera in pixels (accounting for dynamic resolution scaling) (Read Only).\r\n" +
				"\r\n";
		}

		//  referenced item
		public Camera _refTarget;
		// Every camera socket in these nodes carries hasPriority=true, and the node reads its
		// Camera only through this socket, so _refTarget is overwritten on each use rather than
		// set by hand.
		[GlyphDataSocket(typeof(Camera), true, "Camera", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
				
		//  result
		[GlyphDataPlug(typeof(int), "scaledPixelHeight_GetData", true, "scaledPixelHeight")]
		public GlyphDataPlug scaledPixelHeightPlug;
		// This is the getter whose name the plug attribute spells out as a string, so the two must
		// be renamed together. Nothing is cached: each pull re-reads the socket and the camera,
		// e.g. 540 for a camera 1080 pixels tall running at a 0.5 dynamic resolution scale.
		public object scaledPixelHeight_GetData()
		{
			// An inactive Camera socket is an error rather than a default, because there is no
			// camera to read from; the exception carries the failing socket.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// Storing into the public field leaves the last camera used visible on the node after
			// the call returns.
			_refTarget = _refTargetSocket.GetData<Camera>();
			return _refTarget.scaledPixelHeight;
		}
	}

	[GlyphSupportsPlug(new System.Type[] { typeof(Camera) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(int) } )]
	[GlyphNode("Camera/ScaledPixelWidth", 100, 100,
		functionSignature="ScaledPixelWidth_Get")]
	public class GlyphCameraScaledPixelWidth_Get : GlyphNoOp
	{
		public override string GetTooltip()
		{
			return
				"scaledPixelWidth\r\n" +
				"\r\n" +
				"How wide is the camera in pixels (accounting for dynamic resolution scaling) (Read Only).\r\n" +
				"\r\n";
		}

		//  referenced item
		public Camera _refTarget;
		[GlyphDataSocket(typeof(Camera), true, "Camera", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
				
		//  result
		[GlyphDataPlug(typeof(int), "scaledPixelWidth_GetData", true, "scaledPixelWidth")]
		public GlyphDataPlug scaledPixelWidthPlug;
		// Follows the same steps as the height getter; with dynamic resolution scaling off, the
		// value equals the camera's pixel width.
		public object scaledPixelWidth_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Camera>();
			return _refTarget.scaledPixelWidth;
		}
	}
	
	/// <summary>
	/// This write node has no GlyphSupportsSocket attribute because it has no output plug; its plug
	/// list names both of its input types.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(Camera), typeof(UnityEngine.SceneManagement.Scene) })]
	[GlyphNode("Camera/Scene", 100, 100,
		functionSignature="Scene_Set")]
	public class GlyphCameraScene : GlyphOp
	{
		public override string GetTooltip()
		{
			return
				"scene\r\n" +
				"\r\n" +
				"If not null, the camera will only render the contents of the specified scene.\r\n" +
				"\r\n";
		}

		//  referenced item
		public Camera _refTarget;
		[GlyphDataSocket(typeof(Camera), true, "Camera", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		//  scene
		public UnityEngine.SceneManagement.Scene local_scene;
		// Unlike the float and enum sockets in later nodes, this socket names no backing field in
		// its attribute.
		[GlyphDataSocket(typeof(UnityEngine.SceneManagement.Scene), true, "scene")]
		public GlyphDataSocket sceneSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Camera>();
			// When the scene socket is inactive, the assignment below reuses whatever local_scene
			// already holds: the value from an earlier run, or default(Scene) if nothing has set
			// the field.
			if (sceneSocket.isItemActive)
			{
				local_scene = sceneSocket.GetData<UnityEngine.SceneManagement.Scene>();
			}
			// The assignment is unconditional, so running the node always writes to the camera,
			// even when no scene arrived.
			_refTarget.scene = local_scene;
			
			// Control passes to the base class only after the property is written; an exception
			// above skips both.
			return base.Execute(addl);
		}
	}
	
	[GlyphSupportsPlug(new System.Type[] { typeof(Camera) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.SceneManagement.Scene) } )]
	[GlyphNode("Camera/Scene", 100, 100,
		functionSignature="Scene_Get")]
	public class GlyphCameraScene_Get : GlyphNoOp
	{
		// Shares the node path "Camera/Scene" with the write node above; only the
		// functionSignature value and the base class tell the two apart.
		public override string GetTooltip()
		{
			return
				"scene\r\n" +
				"\r\n" +
				"If not null, the camera will only render the contents of the specified scene.\r\n" +
				"\r\n";
		}

		//  referenced item
		public Camera _refTarget;
		[GlyphDataSocket(typeof(Camera), true, "Camera", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
				
		//  result
		[GlyphDataPlug(typeof(UnityEngine.SceneManagement.Scene), "scene_GetData", true, "scene")]
		public GlyphDataPlug scenePlug;
		public object scene_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Camera>();
			// Scene is a struct, so the boxed return value is a copy of the camera's setting at
			// the moment of the pull.
			return _refTarget.scene;
		}
	}

	//  Camera.stereoActiveEye (Get Only)
	
	[GlyphSupportsPlug(new System.Type[] { typeof(Camera) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(Camera.MonoOrStereoscopicEye) } )]
	[GlyphNode("Camera/StereoActiveEye", 100, 100,
		functionSignature="StereoActiveEye_Get")]
	public class GlyphCameraStereoActiveEye_Get : GlyphNoOp
	{
		public override string GetTooltip()
		{
			return
				"stereoActiveEye\r\n" +
				"\r\n" +
				"Returns the eye that is currently rendering.\n" +
				"If called when stereo is not enabled it will return Camera.MonoOrStereoscopicEye.Mono.\n" +
				"\n" +
				"If called during a camera rendering callback such as OnRenderImage it will return the currently rendering eye.\n" +
				"\n" +
				"If called outside of a rendering callback and stereo is enabled, it will return the default eye which is Camera.MonoOrStereoscopicEye.Left." +
				"\r\n" +
				"\r\n";
		}

		//  referenced item
		public Camera _refTarget;
		[GlyphDataSocket(typeof(Camera), true, "Camera", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
				
		//  result
		[GlyphDataPlug(typeof(Camera.MonoOrStereoscopicEye), "stereoActiveEye_GetData", true, "stereoActiveEye")]
		public GlyphDataPlug stereoActiveEyePlug;
		// The value is a boxed Camera.MonoOrStereoscopicEye, the type declared in the plug
		// attribute. What it reports depends on when the graph pulls it relative to the camera's
		// rendering.
		public object stereoActiveEye_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Camera>();
			return _refTarget.stereoActiveEye;
		}
	}
	
	[GlyphSupportsPlug(new System.Type[] { typeof(Camera) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(float) } )]
	[GlyphNode("Camera/StereoConvergence", 100, 100,
		functionSignature="StereoConvergence_Get")]
	public class GlyphCameraStereoConvergence_Get : GlyphNoOp
	{
		public override string GetTooltip()
		{
			return
				"stereoConvergence\r\n" +
				"\r\n" +
				"Distance to a point where virtual eyes converge.\r\n" +
				"\r\n";
		}

		//  referenced item
		public Camera _refTarget;
		[GlyphDataSocket(typeof(Camera), true, "Camera", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
				
		//  result
		[GlyphDataPlug(typeof(float), "stereoConvergence_GetData", true, "stereoConvergence")]
		public GlyphDataPlug stereoConvergencePlug;
		// This is a read-only twin of the StereoConvergence write node below; both share the node
		// path and differ in functionSignature.
		public object stereoConvergence_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Camera>();
			return _refTarget.stereoConvergence;
		}
	}

	/// <summary>
	/// The plug list names Camera and float, the types of its two sockets; as a write node it
	/// declares no output plug.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(Camera), typeof(float) })]
	[GlyphNode("Camera/StereoConvergence", 100, 100,
		functionSignature="StereoConvergence_Set")]
	public class GlyphCameraStereoConvergence : GlyphOp
	{
		public override string GetTooltip()
		{
			return
				"stereoConvergence\r\n" +
				"\r\n" +
				"Distance to a point where virtual eyes converge.\r\n" +
				"\r\n";
		}

		//  referenced item
		public Camera _refTarget;
		[GlyphDataSocket(typeof(Camera), true, "Camera", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		//  stereoConvergence
		public float local_stereoConvergence;
		// The fourth argument is the name of the backing field just above, written as a string, so
		// it has to match that field if either is renamed.
		[GlyphDataSocket(typeof(float), true, "stereoConvergence", "local_stereoConvergence")]
		public GlyphDataSocket stereoConvergenceSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Camera>();
			// Only an active socket refreshes the stored value. Otherwise the float keeps its last
			// value, or 0 if nothing else has set the field, and that value is still written
			// below.
			if (stereoConvergenceSocket.isItemActive)
			{
				local_stereoConvergence = stereoConvergenceSocket.GetData<float>();
			}
			_refTarget.stereoConvergence = local_stereoConvergence;
			
			return base.Execute(addl);
		}
	}
	
	[GlyphSupportsPlug(new System.Type[] { typeof(Camera) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(bool) } )]
	[GlyphNode("Camera/StereoEnabled", 100, 100,
		functionSignature="StereoEnabled_Get")]
	public class GlyphCameraStereoEnabled_Get : GlyphNoOp
	{
		public override string GetTooltip()
		{
			return
				"stereoEnabled\r\n" +
				"\r\n" +
				"Stereoscopic rendering.\r\n" +
				"\r\n";
		}

		//  referenced item
		public Camera _refTarget;
		[GlyphDataSocket(typeof(Camera), true, "Camera", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
				
		//  result
		[GlyphDataPlug(typeof(bool), "stereoEnabled_GetData", true, "stereoEnabled")]
		public GlyphDataPlug stereoEnabledPlug;
		// Returns a boxed bool read fresh from the camera on each pull; no Camera, no value,
		// because the check above throws first.
		public object stereoEnabled_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Camera>();
			return _refTarget.stereoEnabled;
		}
	}

	[GlyphSupportsPlug(new System.Type[] { typeof(Camera) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(float) } )]
	[GlyphNode("Camera/StereoSeparation", 100, 100,
		functionSignature="StereoSeparation_Get")]
	public class GlyphCameraStereoSeparation_Get : GlyphNoOp
	{
		public override string GetTooltip()
		{
			return
				"stereoSeparation\r\n" +
				"\r\n" +
				"The distance between the virtual eyes. Use this to query or set the current eye separation. Note that most VR devices provide this value, in which case setting the value will have no effect.\r\n" +
				"\r\n";
		}

		//  referenced item
		public Camera _refTarget;
		[GlyphDataSocket(typeof(Camera), true, "Camera", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
				
		//  result
		[GlyphDataPlug(typeof(float), "stereoSeparation_GetData", true, "stereoSeparation")]
		public GlyphDataPlug stereoSeparationPlug;
		// Reads back whatever separation the camera currently holds, which can differ from a value
		// a write node last assigned if the device supplies its own.
		public object stereoSeparation_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Camera>();
			return _refTarget.stereoSeparation;
		}
	}

	[GlyphSupportsPlug(new System.Type[] { typeof(Camera), typeof(float) })]
	[GlyphNode("Camera/StereoSeparation", 100, 100,
		functionSignature="StereoSeparation_Set")]
	public class GlyphCameraStereoSeparation : GlyphOp
	{
		public override string GetTooltip()
		{
			return
				"stereoSeparation\r\n" +
				"\r\n" +
				"The distance between the virtual eyes. Use this to query or set the current eye separation. Note that most VR devices provide this value, in which case setting the value will have no effect.\r\n" +
				"\r\n";
		}

		//  referenced item
		public Camera _refTarget;
		[GlyphDataSocket(typeof(Camera), true, "Camera", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		//  stereoSeparation
		public float local_stereoSeparation;
		[GlyphDataSocket(typeof(float), true, "stereoSeparation", "local_stereoSeparation")]
		public GlyphDataSocket stereoSeparationSocket;

		// Control moves in this order: check the camera, refresh the separation from its socket if
		// active, write it, then defer to the base class.
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Camera>();
			if (stereoSeparationSocket.isItemActive)
			{
				local_stereoSeparation = stereoSeparationSocket.GetData<float>();
			}
			// The write always happens; whether the device honours it is outside this code.
			_refTarget.stereoSeparation = local_stereoSeparation;
			
			return base.Execute(addl);
		}
	}

	[GlyphSupportsPlug(new System.Type[] { typeof(Camera) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(StereoTargetEyeMask) } )]
	[GlyphNode("Camera/StereoTargetEye", 100, 100,
		functionSignature="StereoTargetEye_Get")]
	public class GlyphCameraStereoTargetEye_Get : GlyphNoOp
	{
		public override string GetTooltip()
		{
			return
				"stereoTargetEye\r\n" +
				"\r\n" +
				"Defines which eye of a VR display the Camera renders into.\r\n" +
				"\r\n";
		}

		//  referenced item
		public Camera _refTarget;
		[GlyphDataSocket(typeof(Camera), true, "Camera", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
				
		//  result
		[GlyphDataPlug(typeof(StereoTargetEyeMask), "stereoTargetEye_GetData", true, "stereoTargetEye")]
		public GlyphDataPlug stereoTargetEyePlug;
		// Returns the boxed StereoTargetEyeMask currently set on the camera.
		public object stereoTargetEye_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Camera>();
			return _refTarget.stereoTargetEye;
		}
	}
	
	[GlyphSupportsPlug(new System.Type[] { typeof(Camera), typeof(StereoTargetEyeMask) })]
	[GlyphNode("Camera/StereoTargetEye", 100, 100,
		functionSignature="StereoTargetEye_Set")]
	public class GlyphCameraStereoTargetEye : GlyphOp
	{
		public override string GetTooltip()
		{
			return
				"stereoTargetEye\r\n" +
				"\r\n" +
				"Defines which eye of a VR display the Camera renders into.\r\n" +
				"\r\n";
		}

		//  referenced item
		public Camera _refTarget;
		[GlyphDataSocket(typeof(Camera), true, "Camera", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		//  stereoTargetEye
		public StereoTargetEyeMask local_stereoTargetEye;
		[GlyphDataSocket(typeof(StereoTargetEyeMask), true, "stereoTargetEye", "local_stereoTargetEye")]
		public GlyphDataSocket stereoTargetEyeSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Camera>();
			// StereoTargetEyeMask's zero value is None, so on a first run with this socket
			// inactive and the field never set, the camera is told to render into no eye.
			if (stereoTargetEyeSocket.isItemActive)
			{
				local_stereoTargetEye = stereoTargetEyeSocket.GetData<StereoTargetEyeMask>();
			}
			_refTarget.stereoTargetEye = local_stereoTargetEye;
			
			return base.Execute(addl);
		}
	}
	
	[GlyphSupportsPlug(new System.Type[] { typeof(Camera), typeof(Vector3) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(Ray) } )]
	[GlyphNode("Camera/ScreenPointToRay", 100, 100,
		functionSignature="ScreenPointToRay (position)")]
	public class GlyphCameraScreenPointToRay : GlyphOp
	{
		public override string GetTooltip()
		{
			return
				"Ray Camera.ScreenPointToRay(Vector3 position)\r\n" +
				"\r\n" +
				"Returns a ray going from camera through a screen point.\r\n" +
				"\r\n" +
				"position\r\n";
		}

		//  referenced item
		public Camera _refTarget;
		[GlyphDataSocket(typeof(Camera), true, "Camera", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		//  position
		public Vector3 local_position;
		[GlyphDataSocket(typeof(Vector3), true, "position", "local_position")]
		public GlyphDataSocket positionSocket;
		
		//  result
		public Ray retValue;
		[GlyphDataPlug(typeof(Ray), "ResultGetData", true, "Ray")]
		public GlyphDataPlug result;

		// Computes the ray eagerly during execution instead of on demand, so the result plug
		// depends on Execute having run first.
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Camera>();
			// The position socket is optional in the same way as other inputs; an unset position
			// stays at Vector3.zero, the screen's bottom-left corner.
			if (positionSocket.isItemActive)
			{
				local_position = positionSocket.GetData<Vector3>();
			}
			// For a camera filling a 1920x1080 screen, position (960, 540, 0) gives a ray from the
			// camera through the centre of its view; this call ignores the z component.
			retValue = _refTarget.ScreenPointToRay(local_position);
			return base.Execute(addl);
		}
		// Returns the value cached by the last Execute, not a fresh computation: before any
		// Execute it is default(Ray), and after inputs change it keeps reporting the old ray until
		// Execute runs again.
		public object ResultGetData()
		{
			return retValue;
		}
	}
	
	[GlyphSupportsPlug(new System.Type[] { typeof(Camera), typeof(Vector3) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(Vector3) } )]
	[GlyphNode("Camera/ScreenToViewportPoint", 100, 100,
		functionSignature="ScreenToViewportPoint (position)")]
	public class GlyphCameraScreenToViewportPoint : GlyphOp
	{
		public override string GetTooltip()
		{
			return
				"Vector3 Camera.ScreenToViewportPoint(Vector3 position)\r\n" +
				"\r\n" +
				"Transforms position from screen space into viewport space.\r\n" +
				"\r\n" +
				"position\r\n";
		}

		//  referenced item
		public Camera _refTarget;
		[GlyphDataSocket(typeof(Camera), true, "Camera", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		//  position
		public Vector3 local_position;
		[GlyphDataSocket(typeof(Vector3), true, "position", "local_position")]
		public GlyphDataSocket positionSocket;
		
		//  result
		public Vector3 retValue;
		[GlyphDataPlug(typeof(Vector3), "ResultGetData", true, "Vector3")]
		public GlyphDataPlug result;

		// Same eager-cache order as the ray node: camera check, optional position refresh, compute
		// into retValue, then base.Execute.
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Camera>();
			if (positionSocket.isItemActive)
			{
				local_position = positionSocket.GetData<Vector3>();
			}
			// Viewport space is normalised to the camera's pixel rect: with a 1920x1080 rect at
			// the origin, (480, 270, 5) becomes (0.25, 0.25, 5), the z value passing through
			// unchanged.
			retValue = _refTarget.ScreenToViewportPoint(local_position);
			return base.Execute(addl);
		}
		// Reports the point cached by the most recent Execute, or Vector3.zero before the first
		// one.
		public object ResultGetData()
		{
			return retValue;
		}
	}
	
	[GlyphSupportsPlug(new System.Type[] { typeof(Camera), typeof(Vector3) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(Vector3) } )]
	[GlyphNode("Camera/ScreenToWorldPoint", 100, 100,
		functionSignature="ScreenToWorldPoint (position)")]
	public class GlyphCameraScreenToWorldPoint : GlyphOp
	{
		public override string GetTooltip()
		{
			return
				"Vector3 Camera.ScreenToWorldPoint(Vector3 position)\r\n" +
				"\r\n" +
				"Transforms position from screen space into world space.\r\n" +
				"\r\n" +
				"position\r\n";
		}

		//  referenced item
		public Camera _refTarget;
		[GlyphDataSocket(typeof(Camera), true, "Camera", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		//  position
		public Vector3 local_position;
		[GlyphDataSocket(typeof(Vector3), true, "position", "local_position")]
		public GlyphDataSocket positionSocket;
		
		//  result
		public Vector3 retValue;
		[GlyphDataPlug(typeof(Vector3), "ResultGetData", true, "Vector3")]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Camera>();
			if (positionSocket.isItemActive)
			{
				local_position = positionSocket.GetData<Vector3>();
			}
			// The input's z is a distance in world units in front of the camera. With z = 0 on a
			// perspective camera every screen point maps to the camera's own position, so a useful
			// input usually carries a positive z such as the near clip distance.
			retValue = _refTarget.ScreenToWorldPoint(local_position);
			return base.Execute(addl);
		}
		// Returns the cached world point from the last Execute, not a value recomputed from the
		// current inputs.
		public object ResultGetData()
		{
			return retValue;
		}
	}

	[GlyphSupportsPlug(new System.Type[] { typeof(Camera), typeof(Shader), typeof(string) })]
	[GlyphNode("Camera/SetReplacementShader", 100, 100,
		functionSignature="SetReplacementShader (shader, replacementTag)")]
	public class GlyphCameraSetReplacementShader : GlyphOp
	{
		public override string GetTooltip()
		{
			return
				"Void Camera.SetReplacementShader(Shader shader, String replacementTag)\r\n" +
				"\r\n" +
				"Make the camera render with shader replacement.\r\n" +
				"\r\n" +
				"shader\r\n" +
				"replacementTag\r\n";
		}

		//  referenced item
		public Camera _refTarget;
		[GlyphDataSocket(typeof(Camera), true, "Camera", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		//  shader
		public Shader local_shader;
		// This socket names no backing field in its attribute, unlike the string socket below.
		[GlyphDataSocket(typeof(Shader), true, "shader")]
		public GlyphDataSocket shaderSocket;
		
		//  replacementTag
		public string local_replacementTag;
		[GlyphDataSocket(typeof(string), true, "replacementTag", "local_replacementTag")]
		public GlyphDataSocket replacementTagSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Camera>();
			// Each of the two arguments is refreshed independently, so one can come from its
			// socket while the other keeps its previous value.
			if (shaderSocket.isItemActive)
			{
				local_shader = shaderSocket.GetData<Shader>();
			}
			if (replacementTagSocket.isItemActive)
			{
				local_replacementTag = replacementTagSocket.GetData<string>();
			}
			// Both arguments are passed as they stand, so an inactive shader or tag socket sends
			// null if the field was never set, and later runs resend the previous values.
			_refTarget.SetReplacementShader(local_shader, local_replacementTag);
			return base.Execute(addl);
		}
	}

	[GlyphSupportsPlug(new System.Type[] { typeof(Camera) })]
	[GlyphNode("Camera/ResetWorldToCameraMatrix", 100, 100,
		functionSignature="ResetWorldToCameraMatrix ()")]
	public class GlyphCameraResetWorldToCameraMatrix : GlyphOp
	{
		public override string GetTooltip()
		{
			return
				"Void Camera.ResetWorldToCameraMatrix()\r\n" +
				"\r\n" +
				"Make the rendering position reflect the camera's position in the scene.\r\n" +
				"\r\n";
		}

		//  referenced item
		public Camera _refTarget;
		[GlyphDataSocket(typeof(Camera), true, "Camera", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		// The camera is the only input; the call undoes any manually assigned worldToCameraMatrix
		// so rendering follows the camera's Transform again.
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Camera>();
			_refTarget.ResetWorldToCameraMatrix();
			return base.Execute(addl);
		}
	}

	//  Camera.SetTargetBuffers (RenderBuffer colorBuffer, RenderBuffer depthBuffer) : void

	[GlyphSupportsPlug(new System.Type[] { typeof(Camera), typeof(RenderBuffer), typeof(RenderBuffer) })]
	[GlyphNode("Camera/SetTargetBuffers", 100, 100,
		functionSignature="SetTargetBuffers (colorBuffer, depthBuffer)")]
	public class GlyphCameraSetTargetBuffers : GlyphOp
	{
		public override string GetTooltip()
		{
			return
				"Void Camera.SetTargetBuffers(RenderBuffer colorBuffer, RenderBuffer depthBuffer)\r\n" +
				"\r\n" +
				"Sets the Camera to render to the chosen buffers of one or more RenderTextures.\r\n" +
				"\r\n" +
				"colorBuffer" +
				"The RenderBuffer(s) to which color information will be rendered.\r\n" +
				"depthBuffer" +
				"The RenderBuffer to which depth information will be rendered." +
				"\r\n";
		}

		//  referenced item
		public Camera _refTarget;
		[GlyphDataSocket(typeof(Camera), true, "Camera", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		//  colorBuffer
		public RenderBuffer local_colorBuffer;
		[GlyphDataSocket(typeof(RenderBuffer), true, "colorBuffer")]
		public GlyphDataSocket colorBufferSocket;
		
		//  depthBuffer
		public RenderBuffer local_depthBuffer;
		[GlyphDataSocket(typeof(RenderBuffer), true, "depthBuffer")]
		public GlyphDataSocket depthBufferSocket;

		// Both buffers are optional in the socket sense; the camera is still required before any
		// buffer is read.
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Camera>();
			if (colorBufferSocket.isItemActive)
			{
				local_colorBuffer = colorBufferSocket.GetData<RenderBuffer>();
			}
			if (depthBufferSocket.isItemActive)
			{
				local_depthBuffer = depthBufferSocket.GetData<RenderBuffer>();
			}
			// RenderBuffer is a struct, so an inactive buffer socket leaves the field at its last
			// value, or at the default struct if it was never set.
			_refTarget.SetTargetBuffers(local_colorBuffer, local_depthBuffer);
			return base.Execute(addl);
		}
	}

	//  Camera.SetTargetBuffers (RenderBuffer[] colorBuffer, RenderBuffer depthBuffer) : void

	[GlyphSupportsPlug(new System.Type[] { typeof(Camera), typeof(RenderBuffer), typeof(RenderBuffer) })]
	[GlyphNode("Camera/SetTargetBuffers", 100, 100,
		functionSignature="SetTargetBuffers (colorBuffer, depthBuffer)")]
	public class GlyphCameraSetTargetBuffers_1 : GlyphOp
	{
		// This second SetTargetBuffers node differs from the first only in taking an array of
		// color buffers through an array-connector socket.
		public override string GetTooltip()
		{
			return
				"Void Camera.SetTargetBuffers(RenderBuffer[] colorBuffer, RenderBuffer depthBuffer)\r\n" +
				"\r\n" +
				"Sets the Camera to render to the chosen buffers of one or more RenderTextures.\r\n" +
				"\r\n" +
				"colorBuffer" +
				"The RenderBuffer(s) to which color information will be rendered.\r\n" +
				"depthBuffer" +
				"The RenderBuffer to which depth information will be rendered." +
				"\r\n";
		}

		//  referenced item
		public Camera _refTarget;
		[GlyphDataSocket(typeof(Camera), true, "Camera", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		//  colorBuffer
		public RenderBuffer[] local_colorBuffer;
		// isArrayConnector marks this socket as carrying the whole RenderBuffer[] rather than a
		// single element.
		[GlyphDataSocket(typeof(RenderBuffer[]), true, "colorBuffer", isArrayConnector = true)]
		public GlyphDataSocket colorBufferSocket;
		
		//  depthBuffer
		public RenderBuffer local_depthBuffer;
		[GlyphDataSocket(typeof(RenderBuffer), true, "depthBuffer")]
		public GlyphDataSocket depthBufferSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Camera>();
			if (colorBufferSocket.isItemActive)
			{
				// The array reference from the socket is stored and reused on later runs when the
				// socket goes inactive; if nothing has set the field, it is null.
				local_colorBuffer = colorBufferSocket.GetData<RenderBuffer[]>();
			}
			if (depthBufferSocket.isItemActive)
			{
				local_depthBuffer = depthBufferSocket.GetData<RenderBuffer>();
			}
			// The compiler selects the RenderBuffer[] overload of SetTargetBuffers from the static
			// type of local_colorBuffer.
			_refTarget.SetTargetBuffers(local_colorBuffer, local_depthBuffer);
			return base.Execute(addl);
		}
	}
}
