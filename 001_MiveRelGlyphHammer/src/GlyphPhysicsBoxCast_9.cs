namespace MiveRel.GlyphHammer {
using System;
using UnityEngine;

/// <summary>
/// Wraps the BoxCast overload with an out hit, exposing both the bool result and a RaycastHit
/// through separate plugs.
/// </summary>
[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Vector3), typeof(UnityEngine.Vector3), typeof(UnityEngine.Vector3), typeof(UnityEngine.Quaternion), typeof(float), typeof(int), typeof(UnityEngine.QueryTriggerInteraction)})]
[GlyphSupportsSocket(new Type[]{typeof(UnityEngine.RaycastHit), typeof(bool)})]
[GlyphNode("Physics/Physics/BoxCast", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BoxCast (center, halfExtents, direction, hitInfo, orientation, maxDistance, layerMask, queryTriggerInteraction)")]
public class GlyphPhysicsBoxCast_9 : GlyphOp {

	// Stored defaults; an active socket replaces each value, and that value is kept after the run.
	public Vector3 local_center;
	[GlyphDataSocket(typeof(UnityEngine.Vector3), true, "center", "local_center", false, true, false)]
	public GlyphDataSocket centerSocket;

	public Vector3 local_halfExtents;
	[GlyphDataSocket(typeof(UnityEngine.Vector3), true, "halfExtents", "local_halfExtents", false, true, false)]
	public GlyphDataSocket halfExtentsSocket;

	public Vector3 local_direction;
	[GlyphDataSocket(typeof(UnityEngine.Vector3), true, "direction", "local_direction", false, true, false)]
	public GlyphDataSocket directionSocket;

	public Quaternion local_orientation = Quaternion.identity;
	[GlyphDataSocket(typeof(UnityEngine.Quaternion), true, "orientation", "local_orientation", false, true, false)]
	public GlyphDataSocket orientationSocket;

	public float local_maxDistance;
	[GlyphDataSocket(typeof(System.Single), true, "maxDistance", "local_maxDistance", false, true, false)]
	public GlyphDataSocket maxDistanceSocket;

	// 1 means layer 0 only; other layers are skipped by default.
	public int local_layerMask = 1;
	[GlyphDataSocket(typeof(System.Int32), true, "layerMask", "local_layerMask", false, true, false)]
	public GlyphDataSocket layerMaskSocket;

	public QueryTriggerInteraction local_queryTriggerInteraction;
	[GlyphDataSocket(typeof(UnityEngine.QueryTriggerInteraction), true, "queryTriggerInteraction", "local_queryTriggerInteraction", false, true, false)]
	public GlyphDataSocket queryTriggerInteractionSocket;

	// Filled through the out argument on every run; its contents mean something only when retValue
	// is true, so readers should check the bool plug first.
	public RaycastHit hitInfoValue;
	[GlyphDataPlug(typeof(UnityEngine.RaycastHit), "hitInfoGetData", true, "hitInfo", false, false)]
	public GlyphDataPlug hitInfoPlug;

	public bool retValue;
	[GlyphDataPlug(typeof(System.Boolean), "ResultGetData", true, "Boolean", false, false)]
	public GlyphDataPlug result;

	/// <summary>
	/// Casts the box along a ray and returns detailed information on what was hit.
	/// </summary>
	/// <param name="center">Center of the box.</param>
	/// <param name="halfExtents">Half the size of the box in each dimension.</param>
	/// <param name="direction">The direction in which to cast the box.</param>
	/// <param name="layerMask">A that is used to selectively ignore colliders when casting a capsule.</param>
	/// <param name="queryTriggerInteraction">Specifies whether this query should hit Triggers.</param>
	/// <param name="hitInfo">If true is returned, hitInfo will contain more information about where the collider was hit. (See Also: RaycastHit).</param>
	/// <param name="maxDistance">The max length of the cast.</param>
	/// <param name="orientation">Rotation of the box.</param>
	/// <returns>
	/// True, if any intersections were found.
	/// </returns>
	
	public override GlyphExecutionPlug[] Execute (object addl = null) {
		// Inputs are refreshed before the cast so it never uses stale socket values.
		if (this.centerSocket.isItemActive) {
			this.local_center = this.centerSocket.GetData<UnityEngine.Vector3>();
		}
		if (this.halfExtentsSocket.isItemActive) {
			this.local_halfExtents = this.halfExtentsSocket.GetData<UnityEngine.Vector3>();
		}
		if (this.directionSocket.isItemActive) {
			this.local_direction = this.directionSocket.GetData<UnityEngine.Vector3>();
		}
		if (this.orientationSocket.isItemActive) {
			this.local_orientation = this.orientationSocket.GetData<UnityEngine.Quaternion>();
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
		// Both outputs are written here, before the base call, so nodes run from here read a
		// consistent bool and hit from the same query.
		this.retValue = UnityEngine.Physics.BoxCast(this.local_center, this.local_halfExtents, this.local_direction, out this.hitInfoValue, this.local_orientation, this.local_maxDistance, this.local_layerMask, this.local_queryTriggerInteraction);
		return base.Execute(addl);
	}
	
	// Returned boxed as object; the attribute on hitInfoPlug finds this getter by the string
	// "hitInfoGetData".
	public object hitInfoGetData() {
		return this.hitInfoValue;
	}
	
	public object ResultGetData() {
		return this.retValue;
	}
	public override string GetTooltip() {
		return @"Bool Physics.BoxCast(Vector3 center, Vector3 halfExtents, Vector3 direction, RaycastHit& hitInfo, Quaternion orientation, Float maxDistance, Int layerMask, QueryTriggerInteraction queryTriggerInteraction)

Casts the box along a ray and returns detailed information on what was hit.

centerCenter of the box.
halfExtentsHalf the size of the box in each dimension.
directionThe direction in which to cast the box.
hitInfoIf true is returned, hitInfo will contain more information about where the collider was hit. (See Also: RaycastHit).
orientationRotation of the box.
maxDistanceThe max length of the cast.
layerMaskA that is used to selectively ignore colliders when casting a capsule.
queryTriggerInteractionSpecifies whether this query should hit Triggers.
True, if any intersections were found.
";
	}
}
}
