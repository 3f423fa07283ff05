/*
 * Wraps members of Unity's Plane struct as graph nodes, one class per property accessor or method
 * overload. All nodes but the static Translate take their plane from a priority socket and throw
 * GlyphInvalidDataException when it is inactive. Every other input socket is optional: when
 * inactive, the matching local_ field keeps whatever value it already holds and is used as is.
 * GlyphOp nodes compute in Execute, store the outcome in a field, then call base.Execute, and
 * their data plugs name a method that returns that stored field. GlyphNoOp getters have no Execute
 * and compute inside the plug's data method each time it is read.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	//---------------------------------------
	// Plane.ClosestPointOnPlane (public Vector3)
	
	[GlyphNode("Plane/ClosestPointOnPlane", functionSignature="ClosestPointOnPlane (point)")]
	[GlyphSupportsSocket(new Type[] { typeof(Vector3) })]
	[GlyphSupportsPlug(new Type[] { typeof(Plane), typeof(Vector3) })]
	public class GlyphPlaneClosestPointOnPlane : GlyphOp
	{
		// Working copy of the input plane. Plane is a struct, so each GetData result is a separate
		// value, and changing this field never alters the plane held upstream.
		public Plane _refTarget;
		
		// Checked first in Execute, so an inactive plane socket aborts the node before any other
		// socket is read and before retValue changes.
		[GlyphDataSocket(typeof(Plane), true, "Plane", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		// Optional input: when it is inactive, Execute projects the point already stored in
		// local_point instead of failing.
		[GlyphDataSocket(typeof(Vector3), true, "point", "local_point", false, true, false)]
		public GlyphDataSocket pointSocket;
		public Vector3 local_point;
		
		// The plug reads retValue through ResultGetData rather than recomputing, so it reports the
		// result of the last Execute, or the field's current value if Execute has not run.
		[GlyphDataPlug(typeof(Vector3), "ResultGetData", true, "Vector3", false, false)]
		public GlyphDataPlug result;
		public Vector3 retValue;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Plane>();
			
			if (pointSocket.isItemActive)
			{
				local_point = pointSocket.GetData<Vector3>();
			}
			
			// Subtracts the signed distance along the normal from the point: for the plane y = 1
			// (normal up, distance -1) and point (3, 5, 0) the signed distance is 4, giving (3, 1,
			// 0).
			retValue = _refTarget.ClosestPointOnPlane(local_point);
			// The result is stored before base.Execute is called, so retValue already holds this
			// run's value when control passes on.
			return base.Execute(addl);
		}
		
		public object ResultGetData()
		{
			return retValue;
		}
		
		public override string GetTooltip()
		{
			return @"Vector3 Plane.ClosestPointOnPlane(Vector3 point)

For a given point returns the closest point on the plane.

pointThe point to project onto the plane.
A point on the plane that is closest to point.
";
		}
	} // class GlyphPlaneClosestPointOnPlane
	
	//---------------------------------------
	// Plane.distance (public float)
	
	[GlyphNode("Plane/Distance", functionSignature="Distance_Get")]
	[GlyphSupportsSocket(new Type[] { typeof(float) })]
	[GlyphSupportsPlug(new Type[] { typeof(Plane) })]
	public class GlyphPlaneDistance_Get : GlyphNoOp
	{
		// Overwritten on every read of the plug; the getter keeps no state of its own between
		// calls.
		public Plane _refTarget;
		
		[GlyphDataSocket(typeof(Plane), true, "Plane", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlug(typeof(float), "distance_GetData", true, "distance", false, false)]
		public GlyphDataPlug distancePlug;
		
		// Evaluated each time the plug is read rather than in an Execute step, so it reflects the
		// socket's current plane; an inactive socket throws here instead.
		public object distance_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Plane>();
			
			// Signed offset from the origin, equal to minus the dot product of the normal and any
			// point on the plane: normal up through (0, 2, 0) gives -2.
			return _refTarget.distance;
		}
		
		public override string GetTooltip()
		{
			return @"distance

Distance from the origin to the plane.

";
		}
	} // class GlyphPlaneDistance_Get
	
	//---------------------------------------
	// Plane.distance (public float)
	
	[GlyphNode("Plane/Distance", functionSignature="Distance_Set")]
	[GlyphSupportsPlug(new Type[] { typeof(Plane), typeof(float) })]
	public class GlyphPlaneDistance : GlyphOp
	{
		// Receives the input plane, has its distance replaced, and is then handed on unchanged
		// until the next Execute.
		public Plane _refTarget;
		
		[GlyphDataSocket(typeof(Plane), true, "Plane", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Returns the modified copy, so the plug yields the input plane with the new distance
		// after Execute, and whatever was stored last before it.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(Plane), "ResultGetData", true, "Plane")]
		public GlyphDataPlug result;
		
		[GlyphDataSocket(typeof(float), true, "distance", "local_distance", false, true, false)]
		public GlyphDataSocket distanceSocket;
		// Used even when distanceSocket is inactive, so the plane then takes this stored value
		// rather than keeping its own previous distance.
		public float local_distance;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Plane>();
			
			if (distanceSocket.isItemActive)
			{
				local_distance = distanceSocket.GetData<float>();
			}
			
			// Assigns to the field copy only. The result plug outputs the modified plane.
			_refTarget.distance = local_distance;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return @"distance

Distance from the origin to the plane.

";
		}
	} // class GlyphPlaneDistance
	
	//---------------------------------------
	// Plane.Flip (public void)
	
	[GlyphNode("Plane/Flip", functionSignature="Flip ()")]
	[GlyphSupportsPlug(new Type[] { typeof(Plane) })]
	public class GlyphPlaneFlip : GlyphOp
	{
		// Flip mutates this struct copy in place. The result plug hands on the flipped value.
		public Plane _refTarget;
		
		[GlyphDataSocket(typeof(Plane), true, "Plane", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Returns the copy that Execute flipped, boxed as object for the plug.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(Plane), "ResultGetData", true, "Plane")]
		public GlyphDataPlug result;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Plane>();
			// Negates both normal and distance: normal up with distance -1 (the plane y = 1)
			// becomes normal down with distance 1, the same points facing the other way.
			_refTarget.Flip();
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return @"Void Plane.Flip()

Makes the plane face in the opposite direction.

";
		}
	} // class GlyphPlaneFlip
	
	//---------------------------------------
	// Plane.flipped (public Plane)
	
	[GlyphNode("Plane/Flipped", functionSignature="Flipped_Get")]
	[GlyphSupportsSocket(new Type[] { typeof(Plane) })]
	[GlyphSupportsPlug(new Type[] { typeof(Plane) })]
	public class GlyphPlaneFlipped_Get : GlyphNoOp
	{
		// Overwritten on every read; the flipped plane is returned as a new value, so this field
		// itself stays unflipped.
		public Plane _refTarget;
		
		[GlyphDataSocket(typeof(Plane), true, "Plane", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlug(typeof(Plane), "flipped_GetData", true, "flipped", false, false)]
		public GlyphDataPlug flippedPlug;
		
		// Unlike the Flip node, this needs no execution flow and leaves its stored plane as read,
		// returning a separate flipped copy on each read.
		public object flipped_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Plane>();
			
			return _refTarget.flipped;
		}
		
		public override string GetTooltip()
		{
			return @"flipped

Returns a copy of the plane that faces in the opposite direction.

";
		}
	} // class GlyphPlaneFlipped_Get
	
	//---------------------------------------
	// Plane.GetDistanceToPoint (public float)
	
	[GlyphNode("Plane/GetDistanceToPoint", functionSignature="GetDistanceToPoint (point)")]
	[GlyphSupportsSocket(new Type[] { typeof(float) })]
	[GlyphSupportsPlug(new Type[] { typeof(Plane), typeof(Vector3) })]
	public class GlyphPlaneGetDistanceToPoint : GlyphOp
	{
		public Plane _refTarget;
		
		[GlyphDataSocket(typeof(Plane), true, "Plane", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataSocket(typeof(Vector3), true, "point", "local_point", false, true, false)]
		public GlyphDataSocket pointSocket;
		public Vector3 local_point;
		
		[GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
		public GlyphDataPlug result;
		// Holds the signed distance from the last Execute for ResultGetData.
		public float retValue;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Plane>();
			
			// An inactive point socket makes the node measure to the stored local_point.
			if (pointSocket.isItemActive)
			{
				local_point = pointSocket.GetData<Vector3>();
			}
			
			// Computed as dot(normal, point) + distance: with normal up and distance -1, point (0,
			// 3, 0) gives 2 and (0, 0, 0) gives -1, the sign telling the side.
			retValue = _refTarget.GetDistanceToPoint(local_point);
			return base.Execute(addl);
		}
		
		public object ResultGetData()
		{
			return retValue;
		}
		
		public override string GetTooltip()
		{
			return @"Float Plane.GetDistanceToPoint(Vector3 point)

Returns a signed distance from plane to point.

point
";
		}
	} // class GlyphPlaneGetDistanceToPoint
	
	//---------------------------------------
	// Plane.GetSide (public bool)
	
	[GlyphNode("Plane/GetSide", functionSignature="GetSide (point)")]
	[GlyphSupportsSocket(new Type[] { typeof(bool) })]
	[GlyphSupportsPlug(new Type[] { typeof(Plane), typeof(Vector3) })]
	public class GlyphPlaneGetSide : GlyphOp
	{
		public Plane _refTarget;
		
		[GlyphDataSocket(typeof(Plane), true, "Plane", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataSocket(typeof(Vector3), true, "point", "local_point", false, true, false)]
		public GlyphDataSocket pointSocket;
		public Vector3 local_point;
		
		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
		// Holds the side test from the last Execute for ResultGetData.
		public bool retValue;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Plane>();
			
			if (pointSocket.isItemActive)
			{
				local_point = pointSocket.GetData<Vector3>();
			}
			
			// True only for a strictly positive signed distance: with normal up and distance -1,
			// (0, 3, 0) gives true, and (0, 1, 0), lying on the plane, gives false.
			retValue = _refTarget.GetSide(local_point);
			return base.Execute(addl);
		}
		
		public object ResultGetData()
		{
			return retValue;
		}
		
		public override string GetTooltip()
		{
			return @"Bool Plane.GetSide(Vector3 point)

Is a point on the positive side of the plane?

point
";
		}
	} // class GlyphPlaneGetSide
	
	//---------------------------------------
	// Plane.normal (public Vector3)
	
	[GlyphNode("Plane/Normal", functionSignature="Normal_Get")]
	[GlyphSupportsSocket(new Type[] { typeof(Vector3) })]
	[GlyphSupportsPlug(new Type[] { typeof(Plane) })]
	public class GlyphPlaneNormal_Get : GlyphNoOp
	{
		public Plane _refTarget;
		
		[GlyphDataSocket(typeof(Plane), true, "Plane", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlug(typeof(Vector3), "normal_GetData", true, "normal", false, false)]
		public GlyphDataPlug normalPlug;
		
		// Reads the socket on demand, like the other getters, and returns the normal boxed as
		// object.
		public object normal_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Plane>();
			
			return _refTarget.normal;
		}

		public override string GetTooltip()
		{
			return @"normal

Normal vector of the plane.

";
		}
	} // class GlyphPlaneNormal_Get
	
	//---------------------------------------
	// Plane.normal (public Vector3)
	
	[GlyphNode("Plane/Normal", functionSignature="Normal_Set")]
	[GlyphSupportsPlug(new Type[] { typeof(Plane), typeof(Vector3) })]
	public class GlyphPlaneNormal : GlyphOp
	{
		public Plane _refTarget;
		
		[GlyphDataSocket(typeof(Plane), true, "Plane", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Returns the copy whose normal Execute replaced.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(Plane), "ResultGetData", true, "Plane")]
		public GlyphDataPlug result;
		
		[GlyphDataSocket(typeof(Vector3), true, "normal", "local_normal", false, true, false)]
		public GlyphDataSocket normalSocket;
		public Vector3 local_normal;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Plane>();
			
			if (normalSocket.isItemActive)
			{
				local_normal = normalSocket.GetData<Vector3>();
			}
			
			// Only the normal is replaced and the distance stays as read, so changing the normal
			// also changes which points lie on the plane; an inactive socket applies the stored
			// local_normal.
			_refTarget.normal = local_normal;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"normal

Normal vector of the plane.

";
		}
	} // class GlyphPlaneNormal
	
	//---------------------------------------
	// Plane.Raycast (public bool)
	
	[GlyphNode("Plane/Raycast", functionSignature="Raycast (ray, enter)")]
	[GlyphSupportsSocket(new Type[] { typeof(float), typeof(bool) })]
	[GlyphSupportsPlug(new Type[] { typeof(Plane), typeof(Ray) })]
	public class GlyphPlaneRaycast : GlyphOp
	{
		public Plane _refTarget;
		
		[GlyphDataSocket(typeof(Plane), true, "Plane", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		// Unlike the other input sockets, this attribute names no local_ field, yet Execute still
		// falls back to local_ray when the socket is inactive.
		[GlyphDataSocket(typeof(Ray), true, "ray", null, false, true, false)]
		public GlyphDataSocket raySocket;
		public Ray local_ray;
		
		[GlyphDataPlug(typeof(float), "enterGetData", true, "enter", false, false)]
		public GlyphDataPlug enterPlug;
		// Filled through the out argument on each Execute and exposed by its own plug, so one node
		// yields both the hit flag and the distance along the ray.
		public float enterValue;
		
		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
		public bool retValue;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Plane>();
			
			// With the socket inactive, the ray left in local_ray from earlier is cast again.
			if (raySocket.isItemActive)
			{
				local_ray = raySocket.GetData<Ray>();
			}
			
			// A ray from (0, 0, 0) pointing up against the plane y = 1 gives true with enter 1; a
			// ray pointing away or running parallel gives false.
			retValue = _refTarget.Raycast(local_ray, out enterValue);
			return base.Execute(addl);
		}

		// Returns enterValue from the last Execute, which is written whether or not the ray hit.
		public object enterGetData()
		{
			return enterValue;
		}
		
		public object ResultGetData()
		{
			return retValue;
		}
		
		public override string GetTooltip()
		{
			return @"Bool Plane.Raycast(Ray ray, Single& enter)

Intersects a ray with the plane.

ray
enter
";
		}
	} // class GlyphPlaneRaycast
	
	//---------------------------------------
	// Plane.SameSide (public bool)
	
	[GlyphNode("Plane/SameSide", functionSignature="SameSide (inPt0, inPt1)")]
	[GlyphSupportsSocket(new Type[] { typeof(bool) })]
	[GlyphSupportsPlug(new Type[] { typeof(Plane), typeof(Vector3), typeof(Vector3) })]
	public class GlyphPlaneSameSide : GlyphOp
	{
		public Plane _refTarget;
		
		[GlyphDataSocket(typeof(Plane), true, "Plane", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataSocket(typeof(Vector3), true, "inPt0", "local_inPt0", false, true, false)]
		public GlyphDataSocket inPt0Socket;
		public Vector3 local_inPt0;
		
		[GlyphDataSocket(typeof(Vector3), true, "inPt1", "local_inPt1", false, true, false)]
		public GlyphDataSocket inPt1Socket;
		public Vector3 local_inPt1;
		
		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
		public bool retValue;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Plane>();
			
			// Each point socket falls back independently, so one connected point can be compared
			// with a stored one.
			if (inPt0Socket.isItemActive)
			{
				local_inPt0 = inPt0Socket.GetData<Vector3>();
			}
			
			if (inPt1Socket.isItemActive)
			{
				local_inPt1 = inPt1Socket.GetData<Vector3>();
			}
			
			// Points with signed distance zero or less count as one side: with normal up and
			// distance -1, (0, 2, 0) and (0, 5, 0) give true, while (0, 2, 0) and (0, 0, 0) give
			// false.
			retValue = _refTarget.SameSide(local_inPt0, local_inPt1);
			return base.Execute(addl);
		}
		
		public object ResultGetData()
		{
			return retValue;
		}
		
		public override string GetTooltip()
		{
			return @"Bool Plane.SameSide(Vector3 inPt0, Vector3 inPt1)

Are two points on the same side of the plane?

inPt0
inPt1
";
		}
	} // class GlyphPlaneSameSide
	
	//---------------------------------------
	// Plane.Set3Points (public void)
	
	[GlyphNode("Plane/Set3Points", functionSignature="Set3Points (a, b, c)")]
	[GlyphSupportsPlug(new Type[] { typeof(Plane), typeof(Vector3), typeof(Vector3), typeof(Vector3) })]
	public class GlyphPlaneSet3Points : GlyphOp
	{
		public Plane _refTarget;
		
		[GlyphDataSocket(typeof(Plane), true, "Plane", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// The plane read from the socket only serves as a container, since Set3Points replaces
		// both its normal and its distance.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(Plane), "ResultGetData", true, "Plane")]
		public GlyphDataPlug result;
		
		[GlyphDataSocket(typeof(Vector3), true, "a", "local_a", false, true, false)]
		public GlyphDataSocket aSocket;
		public Vector3 local_a;
		
		[GlyphDataSocket(typeof(Vector3), true, "b", "local_b", false, true, false)]
		public GlyphDataSocket bSocket;
		public Vector3 local_b;
		
		[GlyphDataSocket(typeof(Vector3), true, "c", "local_c", false, true, false)]
		public GlyphDataSocket cSocket;
		public Vector3 local_c;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Plane>();
			
			// Each of the three point sockets falls back to its own stored field, so connected
			// points can combine with stale ones.
			if (aSocket.isItemActive)
			{
				local_a = aSocket.GetData<Vector3>();
			}
			
			if (bSocket.isItemActive)
			{
				local_b = bSocket.GetData<Vector3>();
			}
			
			if (cSocket.isItemActive)
			{
				local_c = cSocket.GetData<Vector3>();
			}
			
			// The normal is the normalised cross product of (b - a) and (c - a), and the distance
			// comes from a: a = (0,0,0), b = (0,0,1), c = (1,0,0) give normal (0,1,0), the plane y
			// = 0.
			_refTarget.Set3Points(local_a, local_b, local_c);
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return @"Void Plane.Set3Points(Vector3 a, Vector3 b, Vector3 c)

Sets a plane using three points that lie within it.  The points go around clockwise as you look down on the top surface of the plane.

aFirst point in clockwise order.
bSecond point in clockwise order.
cThird point in clockwise order.
";
		}
	} // class GlyphPlaneSet3Points
	
	//---------------------------------------
	// Plane.SetNormalAndPosition (public void)
	
	[GlyphNode("Plane/SetNormalAndPosition", functionSignature="SetNormalAndPosition (inNormal, inPoint)")]
	[GlyphSupportsPlug(new Type[] { typeof(Plane), typeof(Vector3), typeof(Vector3) })]
	public class GlyphPlaneSetNormalAndPosition : GlyphOp
	{
		public Plane _refTarget;
		
		[GlyphDataSocket(typeof(Plane), true, "Plane", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Returns the copy rebuilt by SetNormalAndPosition.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(Plane), "ResultGetData", true, "Plane")]
		public GlyphDataPlug result;
		
		[GlyphDataSocket(typeof(Vector3), true, "inNormal", "local_inNormal", false, true, false)]
		public GlyphDataSocket inNormalSocket;
		public Vector3 local_inNormal;
		
		[GlyphDataSocket(typeof(Vector3), true, "inPoint", "local_inPoint", false, true, false)]
		public GlyphDataSocket inPointSocket;
		public Vector3 local_inPoint;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Plane>();
			
			if (inNormalSocket.isItemActive)
			{
				local_inNormal = inNormalSocket.GetData<Vector3>();
			}
			
			if (inPointSocket.isItemActive)
			{
				local_inPoint = inPointSocket.GetData<Vector3>();
			}
			
			// Replaces both fields, normalising the normal before taking the distance: normal (0,
			// 2, 0) through point (0, 3, 0) becomes normal (0, 1, 0) with distance -3.
			_refTarget.SetNormalAndPosition(local_inNormal, local_inPoint);
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return @"Void Plane.SetNormalAndPosition(Vector3 inNormal, Vector3 inPoint)

Sets a plane using a point that lies within it along with a normal to orient it.

inNormalThe plane's normal vector.
inPointA point that lies on the plane.
";
		}
	} // class GlyphPlaneSetNormalAndPosition
	
	//---------------------------------------
	// Plane.Translate (public void)
	
	[GlyphNode("Plane/Translate", functionSignature="Translate (translation)")]
	[GlyphSupportsPlug(new Type[] { typeof(Plane), typeof(Vector3) })]
	public class GlyphPlaneTranslate : GlyphOp
	{
		// Instance Translate: changes only this field copy, which the result plug hands on.
		public Plane _refTarget;
		
		[GlyphDataSocket(typeof(Plane), true, "Plane", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Returns the copy moved by Translate in the last Execute.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(Plane), "ResultGetData", true, "Plane")]
		public GlyphDataPlug result;
		
		[GlyphDataSocket(typeof(Vector3), true, "translation", "local_translation", false, true, false)]
		public GlyphDataSocket translationSocket;
		public Vector3 local_translation;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Plane>();
			
			if (translationSocket.isItemActive)
			{
				local_translation = translationSocket.GetData<Vector3>();
			}
			
			// Only the translation's component along the normal changes the distance, so a
			// translation parallel to the plane leaves it unchanged.
			_refTarget.Translate(local_translation);
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"Void Plane.Translate(Vector3 translation)

Moves the plane in space by the translation vector.

translationThe offset in space to move the plane with.
";
		}
	} // class GlyphPlaneTranslate
	
	//---------------------------------------
	// Plane.Translate (public static Plane) Static
	
	[GlyphNode("Plane/Translate", functionSignature="Translate (plane, translation)")]
	[GlyphSupportsSocket(new Type[] { typeof(Plane) })]
	[GlyphSupportsPlug(new Type[] { typeof(Plane), typeof(Vector3) })]
	public class GlyphPlaneTranslate_1 : GlyphOp
	{
		// No priority and no exception: an inactive plane socket leaves local_plane as it is, so
		// this node runs on the stored plane instead of failing.
		[GlyphDataSocket(typeof(Plane), true, "plane", null, false, true, false)]
		public GlyphDataSocket planeSocket;
		public Plane local_plane;
		
		[GlyphDataSocket(typeof(Vector3), true, "translation", "local_translation", false, true, false)]
		public GlyphDataSocket translationSocket;
		public Vector3 local_translation;
		
		[GlyphDataPlug(typeof(Plane), "ResultGetData", true, "Plane", false, false)]
		public GlyphDataPlug result;
		// Holds the moved plane from the last Execute for ResultGetData.
		public Plane retValue;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (planeSocket.isItemActive)
			{
				local_plane = planeSocket.GetData<Plane>();
			}
			
			if (translationSocket.isItemActive)
			{
				local_translation = translationSocket.GetData<Vector3>();
			}
			
			// The static overload returns a moved copy and leaves local_plane unchanged, whereas
			// the instance Translate node moves its own stored plane.
			retValue = Plane.Translate(local_plane, local_translation);
			return base.Execute(addl);
		}
		
		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return @"Plane Plane.Translate(Plane plane, Vector3 translation)

Returns a copy of the given plane that is moved in space by the given translation.

planeThe plane to move in space.
translationThe offset in space to move the plane with.
The translated plane.
";
		}
	} // class GlyphPlaneTranslate_1
} // namespace MiveRel.GlyphHammer
