namespace MiveRel.GlyphHammer {
using System;
using UnityEngine;

/// <summary>
/// Wraps the bool-only Physics.CapsuleCast overload; no hit details are exposed.
/// </summary>
[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Vector3), typeof(UnityEngine.Vector3), typeof(System.Single), typeof(UnityEngine.Vector3), typeof(System.Single), typeof(int), typeof(UnityEngine.QueryTriggerInteraction)})]
[GlyphSupportsSocket(new Type[]{typeof(bool)})]
[GlyphNode("Physics/Physics/CapsuleCast", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CapsuleCast (point1, point2, radius, direction, maxDistance, layerMask, queryTriggerInteraction)")]
public class GlyphPhysicsCapsuleCast_3 : GlyphOp {

	// Defaults for each input; an active socket overwrites the field, and the new value persists
	// after the run.
	public Vector3 local_point1;
	[GlyphDataSocket(typeof(UnityEngine.Vector3), true, "point1", "local_point1", false, true, false)]
	public GlyphDataSocket point1Socket;

	public Vector3 local_point2;
	[GlyphDataSocket(typeof(UnityEngine.Vector3), true, "point2", "local_point2", false, true, false)]
	public GlyphDataSocket point2Socket;

	public float local_radius;
	[GlyphDataSocket(typeof(System.Single), true, "radius", "local_radius", false, true, false)]
	public GlyphDataSocket radiusSocket;

	public Vector3 local_direction;
	[GlyphDataSocket(typeof(UnityEngine.Vector3), true, "direction", "local_direction", false, true, false)]
	public GlyphDataSocket directionSocket;

	public float local_maxDistance;
	[GlyphDataSocket(typeof(System.Single), true, "maxDistance", "local_maxDistance", false, true, false)]
	public GlyphDataSocket maxDistanceSocket;

	// 1 means only layer 0 is tested by default.
	public int local_layerMask = 1;
	[GlyphDataSocket(typeof(System.Int32), true, "layerMask", "local_layerMask", false, true, false)]
	public GlyphDataSocket layerMaskSocket;

	public QueryTriggerInteraction local_queryTriggerInteraction;
	[GlyphDataSocket(typeof(UnityEngine.QueryTriggerInteraction), true, "queryTriggerInteraction", "local_queryTriggerInteraction", false, true, false)]
	public GlyphDataSocket queryTriggerInteractionSocket;

	public bool retValue;
	[GlyphDataPlug(typeof(System.Boolean), "ResultGetData", true, "Boolean", false, false)]
	public GlyphDataPlug result;

	/// <summary>
	/// Casts a capsule against all colliders in the scene and returns detailed information on what was hit.
	/// </summary>
	/// <param name="point1">The center of the sphere at the start of the capsule.</param>
	/// <param name="point2">The center of the sphere at the end of the capsule.</param>
	/// <param name="layerMask">A that is used to selectively ignore colliders when casting a capsule.</param>
	/// <param name="queryTriggerInteraction">Specifies whether this query should hit Triggers.</param>
	/// <param name="direction">The direction into which to sweep the capsule.</param>
	/// <param name="maxDistance">The max length of the sweep.</param>
	/// <param name="radius">The radius of the capsule.</param>
	/// <returns>
	/// True when the capsule sweep intersects any collider, otherwise false.
	/// </returns>
	
	public override GlyphExecutionPlug[] Execute (object addl = null) {
		// Inputs are refreshed before the sweep so it never uses stale socket data.
		if (this.point1Socket.isItemActive) {
			this.local_point1 = this.point1Socket.GetData<UnityEngine.Vector3>();
		}
		if (this.point2Socket.isItemActive) {
			this.local_point2 = this.point2Socket.GetData<UnityEngine.Vector3>();
		}
		if (this.radiusSocket.isItemActive) {
			this.local_radius = this.radiusSocket.GetData<System.Single>();
		}
		if (this.directionSocket.isItemActive) {
			this.local_direction = this.directionSocket.GetData<UnityEngine.Vector3>();
		}
		if (this.maxDistanceSocket.isItemActive) {
			this.local_maxDistance = this.maxDistanceSocket.GetData<System.Single>();
		}
		if (this.layerMaskSocket.isItemActive) {
			this.local_layerMask = this.layerMaskSocket.GetData<System.Int32>();
		}
		if (this.queryTriggerInteractionSocket.isItemActive) {
			this.local_queryTriggerInteraction = this.queryTriggerInteractionSocket.GetData<UnityEngine.QueryTriggerInteraction>();
		}
		// retValue is set before the base call so nodes run from here see the current result.
		this.retValue = UnityEngine.Physics.CapsuleCast(this.local_point1, this.local_point2, this.local_radius, this.local_direction, this.local_maxDistance, this.local_layerMask, this.local_queryTriggerInteraction);
		return base.Execute(addl);
	}
	
	public object ResultGetData() {
		return this.retValue;
	}
	public override string GetTooltip() {
		return @"Bool Physics.CapsuleCast(Vector3 point1, Vector3 point2, Float radius, Vector3 direction, Float maxDistance, Int layerMask, QueryTriggerInteraction queryTriggerInteraction)

Casts a capsule against all colliders in the scene and returns detailed information on what was hit.

point1The center of the sphere at the start of the capsule.
point2The center of the sphere at the end of the capsule.
radiusThe radius of the capsule.
directionThe direction into which to sweep the capsule.
maxDistanceThe max length of the sweep.
layerMaskA that is used to selectively ignore colliders when casting a capsule.
queryTriggerInteractionSpecifies whether this query should hit Triggers.
True when the capsule sweep intersects any collider, otherwise false.
";
	}
}
}
