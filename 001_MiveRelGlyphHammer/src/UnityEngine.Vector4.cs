/*
 * Wraps members of Unity's Vector4 as graph nodes, one class per constant, property read, property
 * write or method. Classes deriving from GlyphNoOp compute their value inside the getter that
 * their GlyphDataPlug attribute names, so the value is rebuilt each time that plug is read.
 * Classes deriving from GlyphOp read their sockets inside Execute and store the outcome in a field
 * before calling base.Execute; their ResultGetData only returns that stored field. A socket that
 * is not active leaves its local_ field holding whatever it last held, while an inactive instance
 * target socket throws GlyphInvalidDataException.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	#region NOOP_NODE
	// Vector4.negativeInfinity
	[GlyphSupportsSocket(typeof(Vector4))]
	[GlyphNodeAttribute("Vector4/NegativeInfinity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = @"NegativeInfinity_Get")]
	public class GlyphVector4NegativeInfinity_Get : GlyphNoOp {
		/// <summary>
		/// nameof ties this plug to negativeInfinity_GetData, so renaming the getter keeps the
		/// binding in step at compile time; the node has no input socket because the value depends
		/// on nothing.
		/// </summary>
		[GlyphDataPlug(typeof(Vector4), nameof(negativeInfinity_GetData), true, @"negativeInfinity")]
		public GlyphDataPlug negativeInfinityPlug;

		#region Callbacks

		// Vector4.negativeInfinity
		public object negativeInfinity_GetData() {
			// Every component is float.NegativeInfinity, so Max of this vector and any vector v
			// without NaN components yields v, which makes it a starting value for a running
			// maximum.
			return Vector4.negativeInfinity;
		}

		#endregion

		#region Tooltip
		/// <summary>
		/// Returns fixed text, the member name followed by a summary, that does not depend on node
		/// state.
		/// </summary>
		public override string GetTooltip() {
			return @"negativeInfinity

Shorthand for writing Vector4(float.NegativeInfinity, float.NegativeInfinity, float.NegativeInfinity, float.NegativeInfinity).

";
		}
		#endregion

	}
	#endregion


	#region NOOP_NODE
	// Vector4.one
	[GlyphSupportsSocket(typeof(Vector4))]
	[GlyphNodeAttribute("Vector4/One", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = @"One_Get")]
	public class GlyphVector4One_Get : GlyphNoOp {
		/// <summary>
		/// Like the other constant nodes, this plug has no matching socket, and its value is
		/// produced fresh on every read.
		/// </summary>
		[GlyphDataPlug(typeof(Vector4), nameof(one_GetData), true, @"one")]
		public GlyphDataPlug onePlug;

		#region Callbacks

		// Vector4.one
		public object one_GetData() {
			// (1,1,1,1) is the identity for Scale: Scale(v, one) returns v unchanged.
			return Vector4.one;
		}

		#endregion

		#region Tooltip
		public override string GetTooltip() {
			return @"one

Shorthand for writing Vector4(1,1,1,1).

";
		}
		#endregion

	}
	#endregion


	#region STATIC_FUNCTION
	// Vector4.Normalize
	[GlyphSupportsSocket(typeof(Vector4))]
	[GlyphSupportsPlug(typeof(Vector4))]
	[GlyphNode("Vector4/Normalize", 100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "Normalize (a)")]
	public class GlyphVector4Normalize : GlyphOp {
		/// <summary>
		/// Caches the last result between Execute and reads of the result plug; before the first
		/// Execute it is the default (0,0,0,0).
		/// </summary>
		public Vector4 retValue;
		/// <summary>
		/// Keeps the last value received, so if the a socket later becomes inactive the node reuses
		/// the previous input instead of failing.
		/// </summary>
		public Vector4 local_a;
		/// <summary>
		/// Unlike the float and string sockets here, this Vector4 socket passes null where those
		/// pass the name of their local_ field.
		/// </summary>
		[GlyphDataSocket(typeof(Vector4), true, @"a", null, false, true, false)]
		public GlyphDataSocket aSocket;

		#region Callbacks
		//Vector4 Normalize (Vector4 a)
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			// No exception on an inactive socket: the inputs of static functions are optional
			// here, unlike the instance target sockets further down.
			if (aSocket.isItemActive) local_a = aSocket.GetData<Vector4>();

			// Unity divides the vector by its magnitude, or returns zero when that magnitude is at
			// or below a small epsilon; (0,3,0,4) has magnitude 5 and becomes (0,0.6,0,0.8), while
			// (0,0,0,0) stays zero instead of becoming NaN.
			retValue = Vector4.Normalize(local_a);
			// retValue is assigned before base.Execute runs, so anything base.Execute triggers
			// that reads the result plug sees this run's value.
			return base.Execute(addl);
		}
		/// <summary>
		/// Returns retValue boxed as object; reading it does not recompute, so the output stays as
		/// of the last Execute.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}
		[GlyphDataPlug(typeof(Vector4), nameof(ResultGetData), true, @"Vector4")]
		public GlyphDataPlug result;

		#endregion

		#region Tooltip
		public override string GetTooltip() {
			return @"Vector4 Vector4.Normalize(Vector4 a)



a
";
		}
		#endregion

	}
	#endregion


	#region STATIC_FUNCTION
	// Vector4.MoveTowards
	[GlyphSupportsSocket(typeof(Vector4))]
	[GlyphSupportsPlug(typeof(Vector4), typeof(Vector4), typeof(float))]
	[GlyphNode("Vector4/MoveTowards", 100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "MoveTowards (current, target, maxDistanceDelta)")]
	public class GlyphVector4MoveTowards : GlyphOp {
		/// <summary>
		/// Holds the last MoveTowards result; it remains (0,0,0,0) until Execute first runs.
		/// </summary>
		public Vector4 retValue;
		public Vector4 local_current;
		[GlyphDataSocket(typeof(Vector4), true, @"current", null, false, true, false)]
		public GlyphDataSocket currentSocket;
		public Vector4 local_target;
		[GlyphDataSocket(typeof(Vector4), true, @"target", null, false, true, false)]
		public GlyphDataSocket targetSocket;
		/// <summary>
		/// Defaults to 0, so while the socket stays inactive and unset the node returns current
		/// unchanged.
		/// </summary>
		public float local_maxDistanceDelta;
		/// <summary>
		/// Unlike the Vector4 sockets, this float socket names its backing field
		/// local_maxDistanceDelta.
		/// </summary>
		[GlyphDataSocket(typeof(float), true, @"maxDistanceDelta", nameof(local_maxDistanceDelta), false, true, false)]
		public GlyphDataSocket maxDistanceDeltaSocket;

		#region Callbacks
		//Vector4 MoveTowards (Vector4 current, Vector4 target, Single maxDistanceDelta)
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			// The three inputs are read independently; any inactive one falls back to its stored
			// value.
			if (currentSocket.isItemActive) local_current = currentSocket.GetData<Vector4>();
			if (targetSocket.isItemActive) local_target = targetSocket.GetData<Vector4>();
			if (maxDistanceDeltaSocket.isItemActive) local_maxDistanceDelta = maxDistanceDeltaSocket.GetData<float>();

			// With current (0,0,0,0), target (3,4,0,0) and maxDistanceDelta 2, the distance 5
			// exceeds 2, so the point moves 2 along the direction (0.6,0.8,0,0) and becomes
			// (1.2,1.6,0,0); with maxDistanceDelta 5 or more the result is exactly target.
			retValue = Vector4.MoveTowards(local_current,local_target,local_maxDistanceDelta);
			return base.Execute(addl);
		}
		public object ResultGetData()
		{
			return retValue;
		}
		[GlyphDataPlug(typeof(Vector4), nameof(ResultGetData), true, @"Vector4")]
		public GlyphDataPlug result;

		#endregion

		#region Tooltip
		public override string GetTooltip() {
			return @"Vector4 Vector4.MoveTowards(Vector4 current, Vector4 target, Float maxDistanceDelta)

Moves a point current towards target.

current
target
maxDistanceDelta
";
		}
		#endregion

	}
	#endregion


	#region STATIC_FUNCTION
	// Vector4.Scale
	[GlyphSupportsSocket(typeof(Vector4))]
	[GlyphSupportsPlug(typeof(Vector4), typeof(Vector4))]
	[GlyphNode("Vector4/Scale", 100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "Scale (a, b)")]
	public class GlyphVector4Scale : GlyphOp {
		public Vector4 retValue;
		public Vector4 local_a;
		[GlyphDataSocket(typeof(Vector4), true, @"a", null, false, true, false)]
		public GlyphDataSocket aSocket;
		public Vector4 local_b;
		[GlyphDataSocket(typeof(Vector4), true, @"b", null, false, true, false)]
		public GlyphDataSocket bSocket;

		#region Callbacks
		//Vector4 Scale (Vector4 a, Vector4 b)
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (aSocket.isItemActive) local_a = aSocket.GetData<Vector4>();
			if (bSocket.isItemActive) local_b = bSocket.GetData<Vector4>();

			// Component-wise product, so (1,2,3,4) and (2,0,1,-1) give (2,0,3,-4); unlike the
			// instance Scale node further down, neither input is required.
			retValue = Vector4.Scale(local_a,local_b);
			return base.Execute(addl);
		}
		public object ResultGetData()
		{
			return retValue;
		}
		[GlyphDataPlug(typeof(Vector4), nameof(ResultGetData), true, @"Vector4")]
		public GlyphDataPlug result;

		#endregion

		#region Tooltip
		public override string GetTooltip() {
			return @"Vector4 Vector4.Scale(Vector4 a, Vector4 b)

Multiplies two vectors component-wise.

a
b
";
		}
		#endregion

	}
	#endregion


	#region STATIC_FUNCTION
	// Vector4.Max
	[GlyphSupportsSocket(typeof(Vector4))]
	[GlyphSupportsPlug(typeof(Vector4), typeof(Vector4))]
	[GlyphNode("Vector4/Max", 100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "Max (lhs, rhs)")]
	public class GlyphVector4Max : GlyphOp {
		public Vector4 retValue;
		public Vector4 local_lhs;
		[GlyphDataSocket(typeof(Vector4), true, @"lhs", null, false, true, false)]
		public GlyphDataSocket lhsSocket;
		public Vector4 local_rhs;
		[GlyphDataSocket(typeof(Vector4), true, @"rhs", null, false, true, false)]
		public GlyphDataSocket rhsSocket;

		#region Callbacks
		//Vector4 Max (Vector4 lhs, Vector4 rhs)
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (lhsSocket.isItemActive) local_lhs = lhsSocket.GetData<Vector4>();
			if (rhsSocket.isItemActive) local_rhs = rhsSocket.GetData<Vector4>();

			// Each component is chosen on its own, so (1,5,-2,0) and (3,2,-4,0) give (3,5,-2,0), a
			// vector equal to neither input.
			retValue = Vector4.Max(local_lhs,local_rhs);
			return base.Execute(addl);
		}
		public object ResultGetData()
		{
			return retValue;
		}
		[GlyphDataPlug(typeof(Vector4), nameof(ResultGetData), true, @"Vector4")]
		public GlyphDataPlug result;

		#endregion

		#region Tooltip
		public override string GetTooltip() {
			return @"Vector4 Vector4.Max(Vector4 lhs, Vector4 rhs)

Returns a vector that is made from the largest components of two vectors.

lhs
rhs
";
		}
		#endregion

	}
	#endregion


	#region STATIC_FUNCTION
	// Vector4.Min
	[GlyphSupportsSocket(typeof(Vector4))]
	[GlyphSupportsPlug(typeof(Vector4), typeof(Vector4))]
	[GlyphNode("Vector4/Min", 100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "Min (lhs, rhs)")]
	public class GlyphVector4Min : GlyphOp {
		public Vector4 retValue;
		public Vector4 local_lhs;
		[GlyphDataSocket(typeof(Vector4), true, @"lhs", null, false, true, false)]
		public GlyphDataSocket lhsSocket;
		public Vector4 local_rhs;
		[GlyphDataSocket(typeof(Vector4), true, @"rhs", null, false, true, false)]
		public GlyphDataSocket rhsSocket;

		#region Callbacks
		//Vector4 Min (Vector4 lhs, Vector4 rhs)
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (lhsSocket.isItemActive) local_lhs = lhsSocket.GetData<Vector4>();
			if (rhsSocket.isItemActive) local_rhs = rhsSocket.GetData<Vector4>();

			// Each component is chosen on its own, so (1,5,-2,0) and (3,2,-4,0) give (1,2,-4,0).
			retValue = Vector4.Min(local_lhs,local_rhs);
			return base.Execute(addl);
		}
		public object ResultGetData()
		{
			return retValue;
		}
		[GlyphDataPlug(typeof(Vector4), nameof(ResultGetData), true, @"Vector4")]
		public GlyphDataPlug result;

		#endregion

		#region Tooltip
		public override string GetTooltip() {
			return @"Vector4 Vector4.Min(Vector4 lhs, Vector4 rhs)

Returns a vector that is made from the smallest components of two vectors.

lhs
rhs
";
		}
		#endregion

	}
	#endregion


	#region FUNCTION
	// Vector4.ToString
	[GlyphSupportsPlug(typeof(Vector4))]
	[GlyphSupportsSocket(typeof(string))]
	[GlyphNode("Vector4/ToString", 100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "ToString ()")]
	public class GlyphVector4ToString : GlyphOp {
		/// <summary>
		/// Holds the formatted text, which is null until Execute first runs.
		/// </summary>
		public string retValue;
		public Vector4 _refTarget;
		/// <summary>
		/// hasPriority is set on every instance target socket in this group, and on no parameter
		/// socket.
		/// </summary>
		[GlyphDataSocket(typeof(Vector4), true, @"Vector4", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		#region Callbacks
		//String ToString ()
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			// The vector is mandatory here: without one there is nothing to format, so the node
			// throws naming the socket rather than formatting a stale or default vector.
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Vector4>();

			// The parameterless overload uses Unity's default numeric format for each component,
			// so the output may be rounded; the format node below gives control over digits.
			retValue = _refTarget.ToString();
			return base.Execute(addl);
		}
		public object ResultGetData()
		{
			return retValue;
		}
		[GlyphDataPlug(typeof(string), nameof(ResultGetData), true, @"String")]
		public GlyphDataPlug result;

		#endregion

		#region Tooltip
		public override string GetTooltip() {
			return @"String Vector4.ToString()

Returns a nicely formatted string for this vector.

format
";
		}
		#endregion

	}
	#endregion


	#region FUNCTION
	// Vector4.ToString
	[GlyphSupportsPlug(typeof(Vector4), typeof(string))]
	[GlyphSupportsSocket(typeof(string))]
	[GlyphNode("Vector4/ToString", 100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "ToString (format)")]
	public class GlyphVector4ToString_1 : GlyphOp {
		/// <summary>
		/// This class shares the node path "Vector4/ToString" with the previous one; the
		/// functionSignature value tells the two overloads apart.
		/// </summary>
		public string retValue;
		public string local_format;
		[GlyphDataSocket(typeof(string), true, @"format", nameof(local_format), false, true, false)]
		public GlyphDataSocket formatSocket;
		public Vector4 _refTarget;
		[GlyphDataSocket(typeof(Vector4), true, @"Vector4", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		#region Callbacks
		//String ToString (System.String format)
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			// The target check comes first, so a missing vector throws even when a format string
			// is connected.
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Vector4>();
			if (formatSocket.isItemActive) local_format = formatSocket.GetData<string>();

			// Each component is formatted with the .NET numeric format string, so "F3" turns
			// (1,2,3,4) into "(1.000, 2.000, 3.000, 4.000)".
			retValue = _refTarget.ToString(local_format);
			return base.Execute(addl);
		}
		public object ResultGetData()
		{
			return retValue;
		}
		[GlyphDataPlug(typeof(string), nameof(ResultGetData), true, @"String")]
		public GlyphDataPlug result;

		#endregion

		#region Tooltip
		public override string GetTooltip() {
			return @"String Vector4.ToString(String format)

Returns a nicely formatted string for this vector.

format
";
		}
		#endregion

	}
	#endregion


	#region NOOP_NODE
	// Vector4.x
	[GlyphSupportsSocket(typeof(float))]
	[GlyphSupportsPlug(typeof(Vector4))]
	[GlyphNodeAttribute("Vector4/X", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = @"X_Get")]
	public class GlyphVector4X_Get : GlyphNoOp {
		/// <summary>
		/// Overwritten on each read of the x plug, so it holds only the vector seen by the latest
		/// read.
		/// </summary>
		public Vector4 _refTarget;
		[GlyphDataSocket(typeof(Vector4), true, @"Vector4", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(float), nameof(x_GetData), true, @"x")]
		public GlyphDataPlug xPlug;

		#region Callbacks

		// Vector4.x
		public object x_GetData() {
			// The check runs inside the getter, so the exception surfaces whenever a consumer
			// pulls x, not during an Execute pass of this node.
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Vector4>();
			// The float is boxed to object to fit the plug's getter signature.
			return _refTarget.x;
		}

		#endregion

		#region Tooltip
		public override string GetTooltip() {
			return @"x

X component of the vector.

";
		}
		#endregion

	}
	#endregion


	#region STATIC_FUNCTION
	// Vector4.Project
	[GlyphSupportsSocket(typeof(Vector4))]
	[GlyphSupportsPlug(typeof(Vector4), typeof(Vector4))]
	[GlyphNode("Vector4/Project", 100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "Project (a, b)")]
	public class GlyphVector4Project : GlyphOp {
		public Vector4 retValue;
		public Vector4 local_a;
		[GlyphDataSocket(typeof(Vector4), true, @"a", null, false, true, false)]
		public GlyphDataSocket aSocket;
		public Vector4 local_b;
		[GlyphDataSocket(typeof(Vector4), true, @"b", null, false, true, false)]
		public GlyphDataSocket bSocket;

		#region Callbacks
		//Vector4 Project (Vector4 a, Vector4 b)
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (aSocket.isItemActive) local_a = aSocket.GetData<Vector4>();
			if (bSocket.isItemActive) local_b = bSocket.GetData<Vector4>();

			// Unity scales b by Dot(a,b)/Dot(b,b); with a (2,3,0,0) and b (1,0,0,0) the ratio is
			// 2/1, giving (2,0,0,0), so the result lies along b.
			retValue = Vector4.Project(local_a,local_b);
			return base.Execute(addl);
		}
		public object ResultGetData()
		{
			return retValue;
		}
		[GlyphDataPlug(typeof(Vector4), nameof(ResultGetData), true, @"Vector4")]
		public GlyphDataPlug result;

		#endregion

		#region Tooltip
		public override string GetTooltip() {
			return @"Vector4 Vector4.Project(Vector4 a, Vector4 b)

Projects a vector onto another vector.

a
b
";
		}
		#endregion

	}
	#endregion


	#region NOOP_NODE
	// Vector4.x
	[GlyphSupportsPlug(typeof(Vector4), typeof(float))]
	[GlyphNodeAttribute("Vector4/X", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = @"X_Set")]
	public class GlyphVector4X : GlyphOp {
		/// <summary>
		/// Vector4 is a struct, so this field is the node's own copy; writing x later changes only
		/// this copy, and the connected source vector keeps its old x.
		/// </summary>
		public Vector4 _refTarget;
		[GlyphDataSocket(typeof(Vector4), true, @"Vector4", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// The modified copy leaves the node only through this plug.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		/// <summary>
		/// Shares the node path "Vector4/X" with the getter node; the functionSignature X_Set tells
		/// them apart.
		/// </summary>
		[GlyphDataPlug(typeof(Vector4), "ResultGetData", true, "Vector4")]
		public GlyphDataPlug result;
		/// <summary>
		/// Defaults to 0, so while the x socket stays inactive and unset the output vector gets x =
		/// 0.
		/// </summary>
		public float local_x;
		[GlyphDataSocket(typeof(float), true, @"x", nameof(local_x), false, true, false)]
		public GlyphDataSocket xSocket;

		#region Callbacks

		// Vector4.x
		public override GlyphExecutionPlug[] Execute(object addl= null) {
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Vector4>();
			if ( xSocket.isItemActive) local_x = xSocket.GetData<float>();
			// With target (1,2,3,4) and x 9, the result plug yields (9,2,3,4).
			_refTarget.x = local_x;
			return base.Execute(addl);
		}

		#endregion

		#region Tooltip
		public override string GetTooltip() {
			return @"x

X component of the vector.

";
		}
		#endregion

	}
	#endregion


	#region STATIC_FUNCTION
	// Vector4.Set
	[GlyphSupportsPlug(typeof(Vector4), typeof(float), typeof(float), typeof(float), typeof(float))]
	[GlyphNode("Vector4/Set", 100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "Set (newX, newY, newZ, newW)")]
	public class GlyphVector4Set : GlyphOp {
		/// <summary>
		/// A fresh copy of the connected vector is taken on each Execute, then every component is
		/// overwritten by Set.
		/// </summary>
		public Vector4 _refTarget;
		[GlyphDataSocket(typeof(Vector4), true, @"Vector4", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Returns the copy after Set; before the first Execute it is (0,0,0,0).
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(Vector4), "ResultGetData", true, "Vector4")]
		public GlyphDataPlug result;
		public float local_newX;
		[GlyphDataSocket(typeof(float), true, @"newX", nameof(local_newX), false, true, false)]
		public GlyphDataSocket newXSocket;
		public float local_newY;
		[GlyphDataSocket(typeof(float), true, @"newY", nameof(local_newY), false, true, false)]
		public GlyphDataSocket newYSocket;
		public float local_newZ;
		[GlyphDataSocket(typeof(float), true, @"newZ", nameof(local_newZ), false, true, false)]
		public GlyphDataSocket newZSocket;
		public float local_newW;
		[GlyphDataSocket(typeof(float), true, @"newW", nameof(local_newW), false, true, false)]
		public GlyphDataSocket newWSocket;

		#region Callbacks
		//Void Set (Float newX, Float newY, Float newZ, Float newW)
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Vector4>();
			// Each component falls back to its own stored value, default 0, so the components that
			// are not connected do not come from the target.
			if (newXSocket.isItemActive) local_newX = newXSocket.GetData<float>();
			if (newYSocket.isItemActive) local_newY = newYSocket.GetData<float>();
			if (newZSocket.isItemActive) local_newZ = newZSocket.GetData<float>();
			if (newWSocket.isItemActive) local_newW = newWSocket.GetData<float>();

			// Set overwrites all four components: with target (1,2,3,4) and only newY connected to
			// 7 on a first run, the result is (0,7,0,0), not (1,7,3,4).
			_refTarget.Set(local_newX,local_newY,local_newZ,local_newW);
			return base.Execute(addl);
		}
		#endregion

		#region Tooltip
		public override string GetTooltip() {
			return @"Void Vector4.Set(Float newX, Float newY, Float newZ, Float newW)

Set x, y, z and w components of an existing Vector4.

newX
newY
newZ
newW
";
		}
		#endregion

	}
	#endregion


	#region NOOP_NODE
	// Vector4.y
	[GlyphSupportsSocket(typeof(float))]
	[GlyphSupportsPlug(typeof(Vector4))]
	[GlyphNodeAttribute("Vector4/Y", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = @"Y_Get")]
	public class GlyphVector4Y_Get : GlyphNoOp {
		public Vector4 _refTarget;
		[GlyphDataSocket(typeof(Vector4), true, @"Vector4", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(float), nameof(y_GetData), true, @"y")]
		public GlyphDataPlug yPlug;

		#region Callbacks

		// Vector4.y
		public object y_GetData() {
			// Throws on each read while no vector is connected, the same as the other component
			// getters.
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Vector4>();
			// The y component is boxed as object; for (1,2,3,4) it is 2.
			return _refTarget.y;
		}

		#endregion

		#region Tooltip
		public override string GetTooltip() {
			return @"y

Y component of the vector.

";
		}
		#endregion

	}
	#endregion


	#region NOOP_NODE
	// Vector4.w
	[GlyphSupportsSocket(typeof(float))]
	[GlyphSupportsPlug(typeof(Vector4))]
	[GlyphNodeAttribute("Vector4/W", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = @"W_Get")]
	public class GlyphVector4W_Get : GlyphNoOp {
		public Vector4 _refTarget;
		[GlyphDataSocket(typeof(Vector4), true, @"Vector4", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(float), nameof(w_GetData), true, @"w")]
		public GlyphDataPlug wPlug;

		#region Callbacks

		// Vector4.w
		public object w_GetData() {
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Vector4>();
			// The w component is boxed as object; for (1,2,3,4) it is 4.
			return _refTarget.w;
		}

		#endregion

		#region Tooltip
		public override string GetTooltip() {
			return @"w

W component of the vector.

";
		}
		#endregion

	}
	#endregion


	#region NOOP_NODE
	// Vector4.normalized
	[GlyphSupportsSocket(typeof(Vector4))]
	[GlyphSupportsPlug(typeof(Vector4))]
	[GlyphNodeAttribute("Vector4/Normalized", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = @"Normalized_Get")]
	public class GlyphVector4Normalized_Get : GlyphNoOp {
		public Vector4 _refTarget;
		[GlyphDataSocket(typeof(Vector4), true, @"Vector4", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(Vector4), nameof(normalized_GetData), true, @"normalized")]
		public GlyphDataPlug normalizedPlug;

		#region Callbacks

		// Vector4.normalized
		public object normalized_GetData() {
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Vector4>();
			// The property returns a normalized copy and leaves _refTarget unchanged; (0,0,0,2)
			// gives (0,0,0,1), and a zero vector gives zero.
			return _refTarget.normalized;
		}

		#endregion

		#region Tooltip
		public override string GetTooltip() {
			return @"normalized

Returns this vector with a magnitude of 1 (Read Only).

";
		}
		#endregion

	}
	#endregion


	#region FUNCTION
	// Vector4.Normalize
	[GlyphSupportsPlug(typeof(Vector4))]
	[GlyphNode("Vector4/Normalize", 100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "Normalize ()")]
	public class GlyphVector4Normalize_1 : GlyphOp {
		public Vector4 _refTarget;
		[GlyphDataSocket(typeof(Vector4), true, @"Vector4", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Returns the copy as normalized by the last Execute; the connected source vector itself
		/// is not changed.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(Vector4), "ResultGetData", true, "Vector4")]
		public GlyphDataPlug result;

		#region Callbacks
		//Void Normalize ()
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Vector4>();

			// Normalizes the node's copy in place, giving the same result as the static Normalize
			// node, except that a target is required here.
			_refTarget.Normalize();
			return base.Execute(addl);
		}
		#endregion

		#region Tooltip
		public override string GetTooltip() {
			return @"Void Vector4.Normalize()

Makes this vector have a magnitude of 1.

";
		}
		#endregion

	}
	#endregion


	#region FUNCTION
	// Vector4.Scale
	[GlyphSupportsPlug(typeof(Vector4), typeof(Vector4))]
	[GlyphNode("Vector4/Scale", 100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "Scale (scale)")]
	public class GlyphVector4Scale_1 : GlyphOp {
		public Vector4 _refTarget;
		[GlyphDataSocket(typeof(Vector4), true, @"Vector4", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(Vector4), "ResultGetData", true, "Vector4")]
		public GlyphDataPlug result;
		/// <summary>
		/// Defaults to (0,0,0,0), so if scale is never connected the result is the zero vector
		/// rather than the unchanged target.
		/// </summary>
		public Vector4 local_scale;
		[GlyphDataSocket(typeof(Vector4), true, @"scale", null, false, true, false)]
		public GlyphDataSocket scaleSocket;

		#region Callbacks
		//Void Scale (UnityEngine.Vector4 scale)
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Vector4>();
			if (scaleSocket.isItemActive) local_scale = scaleSocket.GetData<Vector4>();

			// With target (1,2,3,4) and scale (2,0,1,-1) the copy becomes (2,0,3,-4) and is
			// exposed through the result plug.
			_refTarget.Scale(local_scale);
			return base.Execute(addl);
		}
		#endregion

		#region Tooltip
		public override string GetTooltip() {
			return @"Void Vector4.Scale(Vector4 scale)

Multiplies every component of this vector by the same component of scale.

scale
";
		}
		#endregion

	}
	#endregion


	#region NOOP_NODE
	// Vector4.positiveInfinity
	[GlyphSupportsSocket(typeof(Vector4))]
	[GlyphNodeAttribute("Vector4/PositiveInfinity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = @"PositiveInfinity_Get")]
	public class GlyphVector4PositiveInfinity_Get : GlyphNoOp {
		[GlyphDataPlug(typeof(Vector4), nameof(positiveInfinity_GetData), true, @"positiveInfinity")]
		public GlyphDataPlug positiveInfinityPlug;

		#region Callbacks

		// Vector4.positiveInfinity
		public object positiveInfinity_GetData() {
			// Every component is float.PositiveInfinity, so Min of this vector and any vector v
			// without NaN components yields v, which makes it a starting value for a running
			// minimum.
			return Vector4.positiveInfinity;
		}

		#endregion

		#region Tooltip
		public override string GetTooltip() {
			return @"positiveInfinity

Shorthand for writing Vector4(float.PositiveInfinity, float.PositiveInfinity, float.PositiveInfinity, float.PositiveInfinity).

";
		}
		#endregion

	}
	#endregion


	#region NOOP_NODE
	// Vector4.sqrMagnitude
	[GlyphSupportsSocket(typeof(float))]
	[GlyphSupportsPlug(typeof(Vector4))]
	[GlyphNodeAttribute("Vector4/SqrMagnitude", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = @"SqrMagnitude_Get")]
	public class GlyphVector4SqrMagnitude_Get : GlyphNoOp {
		public Vector4 _refTarget;
		[GlyphDataSocket(typeof(Vector4), true, @"Vector4", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(float), nameof(sqrMagnitude_GetData), true, @"sqrMagnitude")]
		public GlyphDataPlug sqrMagnitudePlug;

		#region Callbacks

		// Vector4.sqrMagnitude
		public object sqrMagnitude_GetData() {
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Vector4>();
			// Sum of squared components with no square root, so (1,2,3,4) gives 1+4+9+16 = 30;
			// comparing these values orders vectors the same way lengths do.
			return _refTarget.sqrMagnitude;
		}

		#endregion

		#region Tooltip
		public override string GetTooltip() {
			return @"sqrMagnitude

Returns the squared length of this vector (Read Only).

";
		}
		#endregion

	}
	#endregion


	#region NOOP_NODE
	// Vector4.w
	[GlyphSupportsPlug(typeof(Vector4), typeof(float))]
	[GlyphNodeAttribute("Vector4/W", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = @"W_Set")]
	public class GlyphVector4W : GlyphOp {
		public Vector4 _refTarget;
		[GlyphDataSocket(typeof(Vector4), true, @"Vector4", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(Vector4), "ResultGetData", true, "Vector4")]
		public GlyphDataPlug result;
		/// <summary>
		/// Defaults to 0, so while the w socket stays inactive and unset the output vector gets w =
		/// 0.
		/// </summary>
		public float local_w;
		[GlyphDataSocket(typeof(float), true, @"w", nameof(local_w), false, true, false)]
		public GlyphDataSocket wSocket;

		#region Callbacks

		// Vector4.w
		public override GlyphExecutionPlug[] Execute(object addl= null) {
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Vector4>();
			if ( wSocket.isItemActive) local_w = wSocket.GetData<float>();
			// With target (1,2,3,4) and w 0, the result plug yields (1,2,3,0); the source vector
			// is not changed.
			_refTarget.w = local_w;
			return base.Execute(addl);
		}

		#endregion

		#region Tooltip
		public override string GetTooltip() {
			return @"w

W component of the vector.

";
		}
		#endregion

	}
	#endregion

}
