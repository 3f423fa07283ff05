/*
 * Exposes members of Unity's Transform as graph nodes: methods such as InverseTransformPoint,
 * InverseTransformVector, IsChildOf and LookAt, plus readers and writers for the local position,
 * rotation, scale, Euler angles and the local-to-world matrix. Action nodes derive from GlyphOp
 * and do their work in Execute, in a fixed order: they read the target Transform from its priority
 * socket and throw GlyphInvalidDataException if that socket is inactive, then refresh each
 * argument field from its socket when that socket is active, then call Unity, then return the base
 * Execute result. Nodes that return a value store it in retValue, and ResultGetData hands that
 * value out until the next run. Reader nodes derive from GlyphNoOp and have no Execute; their plug
 * method validates and reads the Transform each time it is asked.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using Object = UnityEngine.Object;

namespace MiveRel
{
	namespace LanviVik
	{
		/// <summary>
		/// Wraps Transform.InverseTransformPoint(Vector3) as a node. The plug-type list names the
		/// inputs (the Transform plus one Vector3), and the socket-type list names the Vector3
		/// result. The overload that takes three floats shares this node path and differs only in
		/// functionSignature.
		/// </summary>
		[GlyphSupportsPlug(new System.Type[] {typeof(Transform),typeof(Vector3)})]
		[GlyphSupportsSocket(new System.Type[] {typeof(Vector3)})]
		[GlyphNodeAttribute("Transform/InverseTransformPoint",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "InverseTransformPoint (position)")]
		public class GlyphTransformInverseTransformPoint: GlyphOp
		{
			// Cache of the Transform read during the last Execute. It is overwritten before each
			// use, so a value set here from outside is never the one the call uses.
			public UnityEngine.Transform _refTarget;
			// The target Transform socket, marked hasPriority. It has no backing field in its
			// attribute, so it must be connected and active or Execute throws.
			[GlyphDataSocket(typeof(UnityEngine.Transform),true,"Transform",null,false,true,false,hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;
			//Tweakable in graph when not connected
			public UnityEngine.Vector3 local_position;
			[GlyphDataSocket(typeof(UnityEngine.Vector3),true,"position","local_position",false,true,false)]
			public GlyphDataSocket positionSocket;
			// Result of the last successful Execute. Before the first run it holds the Vector3
			// default (0,0,0), and a run that throws leaves the previous result in place.
			public UnityEngine.Vector3 retValue;
			// The string here matches the method name ResultGetData. Keep the two identical when
			// either is renamed, because this plug serves retValue through that method.
			[GlyphDataPlug(typeof(UnityEngine.Vector3),"ResultGetData",true,"Vector3",false,false)]
			public GlyphDataPlug result;
			// Runs in three steps: validate and read the target, refresh the argument, and call
			// Unity. The call must come after both reads, or it would use the position from the
			// previous run.
			public override GlyphExecutionPlug[] Execute(object addl = null)
			{
				// Checked before any argument is read, so a failed run changes neither
				// local_position nor retValue.
				if (!_refTargetSocket.isItemActive)
				{
					throw new GlyphInvalidDataException(_refTargetSocket);
				}
				_refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
				
				// An inactive socket leaves local_position as it was, whether that is a value
				// edited in the graph or the last value pulled from a connection.
				if (positionSocket.isItemActive)
				{
					local_position = positionSocket.GetData<UnityEngine.Vector3>();
				}
				
				// With the target at world (10,0,0), no rotation and scale 1, world point (12,0,0)
				// gives local (2,0,0). With scale 2 the same point gives (1,0,0), because
				// position, rotation and scale are all undone.
				retValue = this._refTarget.InverseTransformPoint(local_position);
				
				return base.Execute(addl);
			}
			// Returns the stored result boxed as object and does no computing, so it gives the
			// value of the most recent Execute, or (0,0,0) if Execute has not run yet.
			public object ResultGetData()
			{
				return retValue;
			}
			public override string GetTooltip()
			{
				// A fixed descriptive string with CRLF line breaks. It is not derived from the
				// node's fields, so editing the sockets does not change it.
				return "Vector3 Transform.InverseTransformPoint(Vector3 position)\r\n\r\nTransforms position from world space to local space.\r\n\r\nposition\r\n";
			}
		}
		
		/// <summary>
		/// Overload of InverseTransformPoint that takes separate x, y and z floats. Each coordinate
		/// has its own socket and its own editable fallback field, so an input can be wired per
		/// axis while the other axes keep their graph values.
		/// </summary>
		[GlyphSupportsPlug(new System.Type[] {typeof(Transform),typeof(float),typeof(float),typeof(float)})]
		[GlyphSupportsSocket(new System.Type[] {typeof(Vector3)})]
		[GlyphNodeAttribute("Transform/InverseTransformPoint",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "InverseTransformPoint (x, y, z)")]
		public class GlyphTransformInverseTransformPoint_1: GlyphOp
		{
			public UnityEngine.Transform _refTarget;
			[GlyphDataSocket(typeof(UnityEngine.Transform),true,"Transform",null,false,true,false,hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;
			//Tweakable in graph when not connected
			public float local_x;
			[GlyphDataSocket(typeof(float),true,"x","local_x",false,true,false)]
			public GlyphDataSocket xSocket;
			//Tweakable in graph when not connected
			public float local_y;
			[GlyphDataSocket(typeof(float),true,"y","local_y",false,true,false)]
			public GlyphDataSocket ySocket;
			//Tweakable in graph when not connected
			public float local_z;
			[GlyphDataSocket(typeof(float),true,"z","local_z",false,true,false)]
			public GlyphDataSocket zSocket;
			public UnityEngine.Vector3 retValue;
			[GlyphDataPlug(typeof(UnityEngine.Vector3),"ResultGetData",true,"Vector3",false,false)]
			public GlyphDataPlug result;
			public override GlyphExecutionPlug[] Execute(object addl = null)
			{
				if (!_refTargetSocket.isItemActive)
				{
					throw new GlyphInvalidDataException(_refTargetSocket);
				}
				_refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
				
				// The three axis checks are independent. For example, with only y connected, x and
				// z keep their graph-edited values and y takes the incoming float.
				if (xSocket.isItemActive)
				{
					local_x = xSocket.GetData<System.Single>();
				}
				
				if (ySocket.isItemActive)
				{
					local_y = ySocket.GetData<System.Single>();
				}
				
				if (zSocket.isItemActive)
				{
					local_z = zSocket.GetData<System.Single>();
				}
				
				// This passes the same numbers as building a Vector3(local_x, local_y, local_z)
				// and using the single-vector overload, so (12,0,0) against a target at (10,0,0)
				// with scale 1 still gives (2,0,0).
				retValue = this._refTarget.InverseTransformPoint(local_x,local_y,local_z);
				
				return base.Execute(addl);
			}
			public object ResultGetData()
			{
				return retValue;
			}
			public override string GetTooltip()
			{
				return "Vector3 Transform.InverseTransformPoint(Float x, Float y, Float z)\r\n\r\nTransforms the position x, y, z from world space to local space. The opposite of Transform.TransformPoint.\r\n\r\nx\r\ny\r\nz\r\n";
			}
		}
		
		/// <summary>
		/// Wraps Transform.InverseTransformVector(Vector3). Its flow is identical to the point
		/// version, but Unity ignores the Transform's position here and undoes only rotation and
		/// scale.
		/// </summary>
		[GlyphSupportsPlug(new System.Type[] {typeof(Transform),typeof(Vector3)})]
		[GlyphSupportsSocket(new System.Type[] {typeof(Vector3)})]
		[GlyphNodeAttribute("Transform/InverseTransformVector",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "InverseTransformVector (vector)")]
		public class GlyphTransformInverseTransformVector: GlyphOp
		{
			public UnityEngine.Transform _refTarget;
			[GlyphDataSocket(typeof(UnityEngine.Transform),true,"Transform",null,false,true,false,hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;
			//Tweakable in graph when not connected
			public UnityEngine.Vector3 local_vector;
			[GlyphDataSocket(typeof(UnityEngine.Vector3),true,"vector","local_vector",false,true,false)]
			public GlyphDataSocket vectorSocket;
			public UnityEngine.Vector3 retValue;
			[GlyphDataPlug(typeof(UnityEngine.Vector3),"ResultGetData",true,"Vector3",false,false)]
			public GlyphDataPlug result;
			public override GlyphExecutionPlug[] Execute(object addl = null)
			{
				if (!_refTargetSocket.isItemActive)
				{
					throw new GlyphInvalidDataException(_refTargetSocket);
				}
				_refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
				
				if (vectorSocket.isItemActive)
				{
					local_vector = vectorSocket.GetData<UnityEngine.Vector3>();
				}
				
				// With the target at (10,0,0), no rotation and scale 2, world vector (2,0,0) gives
				// (1,0,0); the 10-unit offset plays no part, unlike in InverseTransformPoint.
				retValue = this._refTarget.InverseTransformVector(local_vector);
				
				return base.Execute(addl);
			}
			public object ResultGetData()
			{
				return retValue;
			}
			public override string GetTooltip()
			{
				return "Vector3 Transform.InverseTransformVector(Vector3 vector)\r\n\r\nTransforms a vector from world space to local space. The opposite of Transform.TransformVector.\r\n\r\nvector\r\n";
			}
		}
		
		/// <summary>
		/// Three-float overload of InverseTransformVector, with the same per-axis socket and
		/// fallback handling as the point overload that takes x, y and z.
		/// </summary>
		[GlyphSupportsPlug(new System.Type[] {typeof(Transform),typeof(float),typeof(float),typeof(float)})]
		[GlyphSupportsSocket(new System.Type[] {typeof(Vector3)})]
		[GlyphNodeAttribute("Transform/InverseTransformVector",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "InverseTransformVector (x, y, z)")]
		public class GlyphTransformInverseTransformVector_1: GlyphOp
		{
			public UnityEngine.Transform _refTarget;
			[GlyphDataSocket(typeof(UnityEngine.Transform),true,"Transform",null,false,true,false,hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;
			//Tweakable in graph when not connected
			public float local_x;
			[GlyphDataSocket(typeof(float),true,"x","local_x",false,true,false)]
			public GlyphDataSocket xSocket;
			//Tweakable in graph when not connected
			public float local_y;
			[GlyphDataSocket(typeof(float),true,"y","local_y",false,true,false)]
			public GlyphDataSocket ySocket;
			//Tweakable in graph when not connected
			public float local_z;
			[GlyphDataSocket(typeof(float),true,"z","local_z",false,true,false)]
			public GlyphDataSocket zSocket;
			public UnityEngine.Vector3 retValue;
			[GlyphDataPlug(typeof(UnityEngine.Vector3),"ResultGetData",true,"Vector3",false,false)]
			public GlyphDataPlug result;
			public override GlyphExecutionPlug[] Execute(object addl = null)
			{
				if (!_refTargetSocket.isItemActive)
				{
					throw new GlyphInvalidDataException(_refTargetSocket);
				}
				_refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
				
				if (xSocket.isItemActive)
				{
					local_x = xSocket.GetData<System.Single>();
				}
				
				if (ySocket.isItemActive)
				{
					local_y = ySocket.GetData<System.Single>();
				}
				
				if (zSocket.isItemActive)
				{
					local_z = zSocket.GetData<System.Single>();
				}
				
				// For a target rotated 90 degrees about Y with scale 1, world vector (0,0,-1) maps
				// to local (1,0,0). Rotation is undone, and the target's translation has no
				// effect.
				retValue = this._refTarget.InverseTransformVector(local_x,local_y,local_z);
				
				return base.Execute(addl);
			}
			public object ResultGetData()
			{
				return retValue;
			}
			public override string GetTooltip()
			{
				return "Vector3 Transform.InverseTransformVector(Float x, Float y, Float z)\r\n\r\nTransforms the vector x, y, z from world space to local space. The opposite of Transform.TransformVector.\r\n\r\nx\r\ny\r\nz\r\n";
			}
		}
		
		/// <summary>
		/// Wraps Transform.IsChildOf and yields a bool. The plug list names two Transforms (the
		/// target and the candidate parent), and the socket list names the Boolean result.
		/// </summary>
		[GlyphSupportsPlug(new System.Type[] {typeof(Transform),typeof(Transform)})]
		[GlyphSupportsSocket(new System.Type[] {typeof(bool)})]
		[GlyphNodeAttribute("Transform/IsChildOf",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "IsChildOf (parent)")]
		public class GlyphTransformIsChildOf: GlyphOp
		{
			public UnityEngine.Transform _refTarget;
			[GlyphDataSocket(typeof(UnityEngine.Transform),true,"Transform",null,false,true,false,hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;
			// Unlike the vector arguments, this field carries no graph-edit note, and its socket
			// attribute names no backing field. Its value comes only from the parent socket,
			// either in this run or in an earlier one.
			public UnityEngine.Transform local_parent;
			[GlyphDataSocket(typeof(UnityEngine.Transform),true,"parent",null,false,true,false)]
			public GlyphDataSocket parentSocket;
			public System.Boolean retValue;
			[GlyphDataPlug(typeof(System.Boolean),"ResultGetData",true,"Boolean",false,false)]
			public GlyphDataPlug result;
			public override GlyphExecutionPlug[] Execute(object addl = null)
			{
				if (!_refTargetSocket.isItemActive)
				{
					throw new GlyphInvalidDataException(_refTargetSocket);
				}
				_refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
				
				if (parentSocket.isItemActive)
				{
					local_parent = parentSocket.GetData<UnityEngine.Transform>();
				}
				
				// Unity's IsChildOf is true for a direct child, for any deeper descendant, and
				// also when the target and parent are the same Transform.
				retValue = this._refTarget.IsChildOf(local_parent);
				
				return base.Execute(addl);
			}
			public object ResultGetData()
			{
				return retValue;
			}
			public override string GetTooltip()
			{
				return "Bool Transform.IsChildOf(Transform parent)\r\n\r\nIs this transform a child of parent?\r\n\r\nparent\r\n";
			}
		}
		
		/// <summary>
		/// Reads localEulerAngles. As a GlyphNoOp it has no Execute, and the value is computed only
		/// when localEulerAngles_GetData is called through the plug.
		/// </summary>
		[GlyphSupportsPlug(new System.Type[] {typeof(Transform)})]
		[GlyphSupportsSocket(new System.Type[] {typeof(Vector3)})]
		[GlyphNodeAttribute("Transform/LocalEulerAngles",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "LocalEulerAngles_Get")]
		public class GlyphTransformLocalEulerAngles_Get: GlyphNoOp
		{
			public UnityEngine.Transform _refTarget;
			[GlyphDataSocket(typeof(UnityEngine.Transform),true,"Transform",null,false,true,false,hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;
			[GlyphDataPlug(typeof(UnityEngine.Vector3),"localEulerAngles_GetData",true,"localEulerAngles",false,false)]
			public GlyphDataPlug localEulerAnglesPlug;
			// Validates the target and reads the live Transform on every call. Two requests made
			// at different times can therefore return different angles if the object rotated in
			// between.
			public object localEulerAngles_GetData()
			{
				if (!_refTargetSocket.isItemActive)
				{
					throw new GlyphInvalidDataException(_refTargetSocket);
				}
				_refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
				// Unity derives these angles from the stored rotation, so a value written as
				// (0,-90,0) usually reads back as (0,270,0).
				return this._refTarget.localEulerAngles;
			}
			public override string GetTooltip()
			{
				return "localEulerAngles\r\n\r\nThe rotation as Euler angles in degrees relative to the parent transform's rotation.\r\n\r\n";
			}
		}
		
		/// <summary>
		/// Writes localEulerAngles. It declares no output plug and no socket-type list, so its only
		/// effect is on the Transform, after which it returns the base execution plugs.
		/// </summary>
		[GlyphSupportsPlug(new System.Type[] {typeof(Transform),typeof(Vector3)})]
		[GlyphNodeAttribute("Transform/LocalEulerAngles",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "LocalEulerAngles_Set")]
		public class GlyphTransformLocalEulerAngles: GlyphOp
		{
			public UnityEngine.Transform _refTarget;
			[GlyphDataSocket(typeof(UnityEngine.Transform),true,"Transform",null,false,true,false,hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;
			//Tweakable in graph when not connected
			public UnityEngine.Vector3 local_localEulerAngles;
			[GlyphDataSocket(typeof(UnityEngine.Vector3),true,"localEulerAngles","local_localEulerAngles",false,true,false)]
			public GlyphDataSocket localEulerAnglesSocket;
			public override GlyphExecutionPlug[] Execute(object addl = null)
			{
				if (!_refTargetSocket.isItemActive)
				{
					throw new GlyphInvalidDataException(_refTargetSocket);
				}
				_refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
				
				if (localEulerAnglesSocket.isItemActive)
				{
					local_localEulerAngles = localEulerAnglesSocket.GetData<UnityEngine.Vector3>();
				}
				
				// Assigning (0,90,0) sets the rotation to 90 degrees about the Y axis, relative to
				// the parent. The value is applied in full each run rather than added to the
				// current rotation.
				_refTarget.localEulerAngles = local_localEulerAngles;
				
				return base.Execute(addl);
			}
			public override string GetTooltip()
			{
				return "localEulerAngles\r\n\r\nThe rotation as Euler angles in degrees relative to the parent transform's rotation.\r\n\r\n";
			}
		}
		
		/// <summary>
		/// Reads localPosition on demand. It follows the same validate-then-read pattern as the
		/// Euler-angle reader, and nothing is cached between requests except the _refTarget field.
		/// </summary>
		[GlyphSupportsPlug(new System.Type[] {typeof(Transform)})]
		[GlyphSupportsSocket(new System.Type[] {typeof(Vector3)})]
		[GlyphNodeAttribute("Transform/LocalPosition",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "LocalPosition_Get")]
		public class GlyphTransformLocalPosition_Get: GlyphNoOp
		{
			public UnityEngine.Transform _refTarget;
			[GlyphDataSocket(typeof(UnityEngine.Transform),true,"Transform",null,false,true,false,hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;
			[GlyphDataPlug(typeof(UnityEngine.Vector3),"localPosition_GetData",true,"localPosition",false,false)]
			public GlyphDataPlug localPositionPlug;
			public object localPosition_GetData()
			{
				if (!_refTargetSocket.isItemActive)
				{
					throw new GlyphInvalidDataException(_refTargetSocket);
				}
				_refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
				// This is measured in the parent's space. For a child at local (1,0,0) under a
				// parent scaled by 2, the value is (1,0,0) even though the world offset is 2
				// units.
				return this._refTarget.localPosition;
			}
			public override string GetTooltip()
			{
				return "localPosition\r\n\r\nPosition of the transform relative to the parent transform.\r\n\r\n";
			}
		}
		
		/// <summary>
		/// Writes localPosition from the socket or from the graph-edited field, and replaces the
		/// whole vector in a single assignment.
		/// </summary>
		[GlyphSupportsPlug(new System.Type[] {typeof(Transform),typeof(Vector3)})]
		[GlyphNodeAttribute("Transform/LocalPosition",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "LocalPosition_Set")]
		public class GlyphTransformLocalPosition: GlyphOp
		{
			public UnityEngine.Transform _refTarget;
			[GlyphDataSocket(typeof(UnityEngine.Transform),true,"Transform",null,false,true,false,hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;
			//Tweakable in graph when not connected
			public UnityEngine.Vector3 local_localPosition;
			[GlyphDataSocket(typeof(UnityEngine.Vector3),true,"localPosition","local_localPosition",false,true,false)]
			public GlyphDataSocket localPositionSocket;
			public override GlyphExecutionPlug[] Execute(object addl = null)
			{
				if (!_refTargetSocket.isItemActive)
				{
					throw new GlyphInvalidDataException(_refTargetSocket);
				}
				_refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
				
				if (localPositionSocket.isItemActive)
				{
					local_localPosition = localPositionSocket.GetData<UnityEngine.Vector3>();
				}
				
				// Setting (0,1,0) places the object one unit along the parent's local Y axis. If
				// the Transform has no parent, this equals its world position.
				_refTarget.localPosition = local_localPosition;
				
				return base.Execute(addl);
			}
			public override string GetTooltip()
			{
				return "localPosition\r\n\r\nPosition of the transform relative to the parent transform.\r\n\r\n";
			}
		}

		/// <summary>
		/// Reads localRotation as a Quaternion, on demand, using the same guard and read order as
		/// the other readers.
		/// </summary>
		[GlyphSupportsPlug(new System.Type[] {typeof(Transform)})]
		[GlyphSupportsSocket(new System.Type[] {typeof(Quaternion)})]
		[GlyphNodeAttribute("Transform/LocalRotation",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "LocalRotation_Get")]
		public class GlyphTransformLocalRotation_Get: GlyphNoOp
		{
			public UnityEngine.Transform _refTarget;
			[GlyphDataSocket(typeof(UnityEngine.Transform),true,"Transform",null,false,true,false,hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;
			[GlyphDataPlug(typeof(UnityEngine.Quaternion),"localRotation_GetData",true,"localRotation",false,false)]
			public GlyphDataPlug localRotationPlug;
			public object localRotation_GetData()
			{
				if (!_refTargetSocket.isItemActive)
				{
					throw new GlyphInvalidDataException(_refTargetSocket);
				}
				_refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
				// Returned boxed as object, like every plug value in these nodes. A consumer has
				// to unbox it as Quaternion, not as Vector3 Euler angles.
				return this._refTarget.localRotation;
			}
			public override string GetTooltip()
			{
				return "localRotation\r\n\r\nThe rotation of the transform relative to the parent transform's rotation.\r\n\r\n";
			}
		}
		
		/// <summary>
		/// Writes localRotation from a Quaternion input, so a socket wired to this node must
		/// deliver a Quaternion and not Euler angles.
		/// </summary>
		[GlyphSupportsPlug(new System.Type[] {typeof(Transform),typeof(Quaternion)})]
		[GlyphNodeAttribute("Transform/LocalRotation",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "LocalRotation_Set")]
		public class GlyphTransformLocalRotation: GlyphOp
		{
			public UnityEngine.Transform _refTarget;
			[GlyphDataSocket(typeof(UnityEngine.Transform),true,"Transform",null,false,true,false,hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;
			//Tweakable in graph when not connected
			public UnityEngine.Quaternion local_localRotation;
			[GlyphDataSocket(typeof(UnityEngine.Quaternion),true,"localRotation","local_localRotation",false,true,false)]
			public GlyphDataSocket localRotationSocket;
			public override GlyphExecutionPlug[] Execute(object addl = null)
			{
				if (!_refTargetSocket.isItemActive)
				{
					throw new GlyphInvalidDataException(_refTargetSocket);
				}
				_refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
				
				if (localRotationSocket.isItemActive)
				{
					local_localRotation = localRotationSocket.GetData<UnityEngine.Quaternion>();
				}
				
				// The Quaternion is assigned directly, so it replaces any earlier rotation. Euler
				// angles read after this reflect the new value.
				_refTarget.localRotation = local_localRotation;
				
				return base.Execute(addl);
			}
			public override string GetTooltip()
			{
				return "localRotation\r\n\r\nThe rotation of the transform relative to the parent transform's rotation.\r\n\r\n";
			}
		}
		
		/// <summary>
		/// Reads localScale on demand with the same guard and read order as the other readers.
		/// </summary>
		[GlyphSupportsPlug(new System.Type[] {typeof(Transform)})]
		[GlyphSupportsSocket(new System.Type[] {typeof(Vector3)})]
		[GlyphNodeAttribute("Transform/LocalScale",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "LocalScale_Get")]
		public class GlyphTransformLocalScale_Get: GlyphNoOp
		{
			public UnityEngine.Transform _refTarget;
			[GlyphDataSocket(typeof(UnityEngine.Transform),true,"Transform",null,false,true,false,hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;
			[GlyphDataPlug(typeof(UnityEngine.Vector3),"localScale_GetData",true,"localScale",false,false)]
			public GlyphDataPlug localScalePlug;
			public object localScale_GetData()
			{
				if (!_refTargetSocket.isItemActive)
				{
					throw new GlyphInvalidDataException(_refTargetSocket);
				}
				_refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
				// This is the scale relative to the parent only. A child with (1,1,1) under a
				// parent scaled (2,2,2) appears twice as large in the world, but this still
				// returns (1,1,1).
				return this._refTarget.localScale;
			}
			public override string GetTooltip()
			{
				return "localScale\r\n\r\nThe scale of the transform relative to the parent.\r\n\r\n";
			}
		}
		
		/// <summary>
		/// Writes localScale, replacing all three components at once from the socket or from the
		/// graph-edited field.
		/// </summary>
		[GlyphSupportsPlug(new System.Type[] {typeof(Transform),typeof(Vector3)})]
		[GlyphNodeAttribute("Transform/LocalScale",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "LocalScale_Set")]
		public class GlyphTransformLocalScale: GlyphOp
		{
			public UnityEngine.Transform _refTarget;
			[GlyphDataSocket(typeof(UnityEngine.Transform),true,"Transform",null,false,true,false,hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;
			//Tweakable in graph when not connected
			public UnityEngine.Vector3 local_localScale;
			[GlyphDataSocket(typeof(UnityEngine.Vector3),true,"localScale","local_localScale",false,true,false)]
			public GlyphDataSocket localScaleSocket;
			public override GlyphExecutionPlug[] Execute(object addl = null)
			{
				if (!_refTargetSocket.isItemActive)
				{
					throw new GlyphInvalidDataException(_refTargetSocket);
				}
				_refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
				
				if (localScaleSocket.isItemActive)
				{
					local_localScale = localScaleSocket.GetData<UnityEngine.Vector3>();
				}
				
				// Each component multiplies size along its local axis, so (1,0,1) flattens the
				// object along local Y, and (2,2,2) doubles it relative to its parent.
				_refTarget.localScale = local_localScale;
				
				return base.Execute(addl);
			}
			public override string GetTooltip()
			{
				return "localScale\r\n\r\nThe scale of the transform relative to the parent.\r\n\r\n";
			}
		}
		
		/// <summary>
		/// Reads the local-to-world matrix as a Matrix4x4. Like the other readers, it is computed
		/// only when its plug method is called.
		/// </summary>
		[GlyphSupportsPlug(new System.Type[] {typeof(Transform)})]
		[GlyphSupportsSocket(new System.Type[] {typeof(Matrix4x4)})]
		[GlyphNodeAttribute("Transform/LocalToWorldMatrix",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "LocalToWorldMatrix_Get")]
		public class GlyphTransformLocalToWorldMatrix_Get: GlyphNoOp
		{
			public UnityEngine.Transform _refTarget;
			[GlyphDataSocket(typeof(UnityEngine.Transform),true,"Transform",null,false,true,false,hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;
			[GlyphDataPlug(typeof(UnityEngine.Matrix4x4),"localToWorldMatrix_GetData",true,"localToWorldMatrix",false,false)]
			public GlyphDataPlug localToWorldMatrixPlug;
			public object localToWorldMatrix_GetData()
			{
				if (!_refTargetSocket.isItemActive)
				{
					throw new GlyphInvalidDataException(_refTargetSocket);
				}
				_refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
				// For a root Transform at (10,0,0) with no rotation and scale 1, the last column
				// is (10,0,0,1), and MultiplyPoint3x4 maps local (1,0,0) to world (11,0,0).
				return this._refTarget.localToWorldMatrix;
			}
			public override string GetTooltip()
			{
				return "localToWorldMatrix\r\n\r\nMatrix that transforms a point from local space into world space (Read Only).\r\n\r\n";
			}
		}
		
		/// <summary>
		/// Wraps LookAt(Transform target) and aims the target's forward axis at another Transform's
		/// current position. It produces no data plug.
		/// </summary>
		[GlyphSupportsPlug(new System.Type[] {typeof(Transform),typeof(Transform)})]
		[GlyphNodeAttribute("Transform/LookAt",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "LookAt (target)")]
		public class GlyphTransformLookAt: GlyphOp
		{
			public UnityEngine.Transform _refTarget;
			[GlyphDataSocket(typeof(UnityEngine.Transform),true,"Transform",null,false,true,false,hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;
			// Like the IsChildOf parent field, this has no graph-editable fallback. It changes
			// only when targetSocket is active, so a run with the socket inactive reuses the last
			// target read.
			public UnityEngine.Transform local_target;
			[GlyphDataSocket(typeof(UnityEngine.Transform),true,"target",null,false,true,false)]
			public GlyphDataSocket targetSocket;
			public override GlyphExecutionPlug[] Execute(object addl = null)
			{
				if (!_refTargetSocket.isItemActive)
				{
					throw new GlyphInvalidDataException(_refTargetSocket);
				}
				_refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
				
				if (targetSocket.isItemActive)
				{
					local_target = targetSocket.GetData<UnityEngine.Transform>();
				}
				
				// The other Transform's position is read at call time, so calling this in
				// successive runs follows a moving target. A single run aims only once.
				this._refTarget.LookAt(local_target);
				
				return base.Execute(addl);
			}
			public override string GetTooltip()
			{
				return "Void Transform.LookAt(Transform target)\r\n\r\nRotates the transform so the forward vector points at target's current position.\r\n\r\ntargetObject to point towards.\r\nworldUpVector specifying the upward direction.\r\n";
			}
		}
		
		/// <summary>
		/// LookAt with a target Transform and an explicit worldUp vector. The target comes only
		/// from its socket, while worldUp can also be edited in the graph.
		/// </summary>
		[GlyphSupportsPlug(new System.Type[] {typeof(Transform),typeof(Transform),typeof(Vector3)})]
		[GlyphNodeAttribute("Transform/LookAt",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "LookAt (target, worldUp)")]
		public class GlyphTransformLookAt_1: GlyphOp
		{
			public UnityEngine.Transform _refTarget;
			[GlyphDataSocket(typeof(UnityEngine.Transform),true,"Transform",null,false,true,false,hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;
			public UnityEngine.Transform local_target;
			[GlyphDataSocket(typeof(UnityEngine.Transform),true,"target",null,false,true,false)]
			public GlyphDataSocket targetSocket;
			//Tweakable in graph when not connected
			public UnityEngine.Vector3 local_worldUp;
			[GlyphDataSocket(typeof(UnityEngine.Vector3),true,"worldUp","local_worldUp",false,true,false)]
			public GlyphDataSocket worldUpSocket;
			public override GlyphExecutionPlug[] Execute(object addl = null)
			{
				if (!_refTargetSocket.isItemActive)
				{
					throw new GlyphInvalidDataException(_refTargetSocket);
				}
				_refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
				
				if (targetSocket.isItemActive)
				{
					local_target = targetSocket.GetData<UnityEngine.Transform>();
				}
				
				if (worldUpSocket.isItemActive)
				{
					local_worldUp = worldUpSocket.GetData<UnityEngine.Vector3>();
				}
				
				// worldUp steers roll after the forward axis is fixed. For example, with (0,1,0)
				// the object's up stays as close to world Y as the facing direction allows.
				this._refTarget.LookAt(local_target,local_worldUp);
				
				return base.Execute(addl);
			}
			public override string GetTooltip()
			{
				return "Void Transform.LookAt(Transform target, Vector3 worldUp)\r\n\r\nRotates the transform so the forward vector points at target's current position.\r\n\r\ntargetObject to point towards.\r\nworldUpVector specifying the upward direction.\r\n";
			}
		}
		
		/// <summary>
		/// LookAt aimed at a world position instead of a Transform, with an explicit worldUp. Both
		/// inputs have graph-editable fallback fields.
		/// </summary>
		[GlyphSupportsPlug(new System.Type[] {typeof(Transform),typeof(Vector3),typeof(Vector3)})]
		[GlyphNodeAttribute("Transform/LookAt",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "LookAt (worldPosition, worldUp)")]
		public class GlyphTransformLookAt_2: GlyphOp
		{
			public UnityEngine.Transform _refTarget;
			[GlyphDataSocket(typeof(UnityEngine.Transform),true,"Transform",null,false,true,false,hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;
			//Tweakable in graph when not connected
			public UnityEngine.Vector3 local_worldPosition;
			[GlyphDataSocket(typeof(UnityEngine.Vector3),true,"worldPosition","local_worldPosition",false,true,false)]
			public GlyphDataSocket worldPositionSocket;
			//Tweakable in graph when not connected
			public UnityEngine.Vector3 local_worldUp;
			[GlyphDataSocket(typeof(UnityEngine.Vector3),true,"worldUp","local_worldUp",false,true,false)]
			public GlyphDataSocket worldUpSocket;
			public override GlyphExecutionPlug[] Execute(object addl = null)
			{
				if (!_refTargetSocket.isItemActive)
				{
					throw new GlyphInvalidDataException(_refTargetSocket);
				}
				_refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
				
				if (worldPositionSocket.isItemActive)
				{
					local_worldPosition = worldPositionSocket.GetData<UnityEngine.Vector3>();
				}
				
				if (worldUpSocket.isItemActive)
				{
					local_worldUp = worldUpSocket.GetData<UnityEngine.Vector3>();
				}
				
				// A target at the origin with worldPosition (5,0,0) and worldUp (0,1,0) ends up
				// yawed 90 degrees so that its forward axis points along world +X.
				this._refTarget.LookAt(local_worldPosition,local_worldUp);
				
				return base.Execute(addl);
			}
			public override string GetTooltip()
			{
				return "Void Transform.LookAt(Vector3 worldPosition, Vector3 worldUp)\r\n\r\nRotates the transform so the forward vector points at worldPosition.\r\n\r\nworldPositionPoint to look at.\r\nworldUpVector specifying the upward direction.\r\n";
			}
		}
		
		/// <summary>
		/// Single-argument LookAt toward a world position. Only the point is supplied here, and
		/// Unity chooses the up direction.
		/// </summary>
		[GlyphSupportsPlug(new System.Type[] {typeof(Transform),typeof(Vector3)})]
		[GlyphNodeAttribute("Transform/LookAt",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "LookAt (worldPosition)")]
		public class GlyphTransformLookAt_3: GlyphOp
		{
			public UnityEngine.Transform _refTarget;
			[GlyphDataSocket(typeof(UnityEngine.Transform),true,"Transform",null,false,true,false,hasPriority = true)]
			public GlyphDataSocket _refTargetSocket;
			//Tweakable in graph when not connected
			public UnityEngine.Vector3 local_worldPosition;
			[GlyphDataSocket(typeof(UnityEngine.Vector3),true,"worldPosition","local_worldPosition",false,true,false)]
			public GlyphDataSocket worldPositionSocket;
			public override GlyphExecutionPlug[] Execute(object addl = null)
			{
				if (!_refTargetSocket.isItemActive)
				{
					throw new GlyphInvalidDataException(_refTargetSocket);
				}
				_refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
				
				if (worldPositionSocket.isItemActive)
				{
					local_worldPosition = worldPositionSocket.GetData<UnityEngine.Vector3>();
				}
				
				// Looking from the origin at (0,0,5) leaves the forward axis at (0,0,1), while
				// looking at (5,0,0) turns it to (1,0,0).
				this._refTarget.LookAt(local_worldPosition);
				
				return base.Execute(addl);
			}
			public override string GetTooltip()
			{
				return "Void Transform.LookAt(Vector3 worldPosition)\r\n\r\nRotates the transform so the forward vector points at worldPosition.\r\n\r\nworldPositionPoint to look at.\r\nworldUpVector specifying the upward direction.\r\n";
			}
		}
	}
}
