namespace MiveRel.GlyphHammer {
using System;
using UnityEngine;

/// <summary>
/// Wraps Physics.CapsuleCastAll; it produces a new hit array each run instead of filling a buffer.
/// </summary>
[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Vector3), typeof(UnityEngine.Vector3), typeof(System.Single), typeof(UnityEngine.Vector3), typeof(System.Single), typeof(int), typeof(UnityEngine.QueryTriggerInteraction)})]
[GlyphSupportsSocket(new Type[]{typeof(UnityEngine.RaycastHit)})]
[GlyphNode("Physics/Physics/CapsuleCastAll", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CapsuleCastAll (point1, point2, radius, direction, maxDistance, layermask, queryTriggerInteraction)")]
public class GlyphPhysicsCapsuleCastAll : GlyphOp {

	// point1 and point2 are the centers of the capsule's end spheres, and radius applies to both;
	// the local_ fields are defaults replaced by active sockets.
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

	// The default 1 keeps only layer 0 in the query.
	public int local_layerMask = 1;
	[GlyphDataSocket(typeof(System.Int32), true, "layermask", "local_layerMask", false, true, false)]
	public GlyphDataSocket layermaskSocket;

	public QueryTriggerInteraction local_queryTriggerInteraction;
	[GlyphDataSocket(typeof(UnityEngine.QueryTriggerInteraction), true, "queryTriggerInteraction", "local_queryTriggerInteraction", false, true, false)]
	public GlyphDataSocket queryTriggerInteractionSocket;

	// Replaced by a new array on every run, so a reference held from an earlier run keeps the old
	// hits; the plug is marked as an array output.
	public RaycastHit[] retValue;
	[GlyphDataPlug(typeof(UnityEngine.RaycastHit[]), "ResultGetData", true, "RaycastHit", true, false)]
	public GlyphDataPlug result;

	/// <summary>
	/// Like Physics.CapsuleCast, but this function will return all hits the capsule sweep intersects.
	/// </summary>
	/// <param name="point1">The center of the sphere at the start of the capsule.</param>
	/// <param name="point2">The center of the sphere at the end of the capsule.</param>
	/// <param name="layermask">A that is used to selectively ignore colliders when casting a capsule.</param>
	/// <param name="queryTriggerInteraction">Specifies whether this query should hit Triggers.</param>
	/// <param name="direction">The direction into which to sweep the capsule.</param>
	/// <param name="maxDistance">The max length of the sweep.</param>
	/// <param name="radius">The radius of the capsule.</param>
	/// <returns>
	/// An array of all colliders hit in the sweep.
	/// </returns>
	
	public override GlyphExecutionPlug[] Execute (object addl = null) {
		// Sockets are read before the sweep so it uses current inputs.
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
		if (this.layermaskSocket.isItemActive) {
			this.local_layerMask = this.layermaskSocket.GetData<System.Int32>();
		}
		if (this.queryTriggerInteractionSocket.isItemActive) {
			this.local_queryTriggerInteraction = this.queryTriggerInteractionSocket.GetData<UnityEngine.QueryTriggerInteraction>();
		}
		// Set before the base call so nodes run from here read this run's hits.
		this.retValue = UnityEngine.Physics.CapsuleCastAll(this.local_point1, this.local_point2, this.local_radius, this.local_direction, this.local_maxDistance, this.local_layerMask, this.local_queryTriggerInteraction);
		return base.Execute(addl);
	}
	
	public object ResultGetData() {
		return this.retValue;
	}
	public override string GetTooltip() {
		return @"RaycastHit[] Physics.CapsuleCastAll(Vector3 point1, Vector3 point2, Float radius, Vector3 direction, Float maxDistance, Int layermask, QueryTriggerInteraction queryTriggerInteraction)

Like Physics.CapsuleCast, but this function will return all hits the capsule sweep intersects.

point1The center of the sphere at the start of the capsule.
point2The center of the sphere at the end of the capsule.
radiusThe radius of the capsule.
directionThe direction into which to sweep the capsule.
maxDistanceThe max length of the sweep.
layermaskA that is used to selectively ignore colliders when casting a capsule.
queryTriggerInteractionSpecifies whether this query should hit Triggers.
An array of all colliders hit in the sweep.
";
	}
}
}
