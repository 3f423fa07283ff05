namespace MiveRel.GlyphHammer {
using System;
using UnityEngine;

/// <summary>
/// Wraps Physics.CapsuleCastNonAlloc; hits are written into a supplied buffer and only the count is
/// exposed.
/// </summary>
[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Vector3), typeof(UnityEngine.Vector3), typeof(System.Single), typeof(UnityEngine.Vector3), typeof(UnityEngine.RaycastHit), typeof(float), typeof(int), typeof(UnityEngine.QueryTriggerInteraction)})]
[GlyphSupportsSocket(new Type[]{typeof(int)})]
[GlyphNode("Physics/Physics/CapsuleCastNonAlloc", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CapsuleCastNonAlloc (point1, point2, radius, direction, results, maxDistance, layermask, queryTriggerInteraction)")]
public class GlyphPhysicsCapsuleCastNonAlloc : GlyphOp {

	// The local_ fields hold defaults, overwritten and kept while their sockets are active.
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

	// With no backing field named in its socket, the buffer comes only from a connection and stays
	// null if none was made.
	public RaycastHit[] local_results;
	[GlyphDataSocket(typeof(UnityEngine.RaycastHit[]), true, "results", (string)null, false, true, false, isArrayConnector=true)]
	public GlyphDataSocket resultsSocket;

	public float local_maxDistance;
	[GlyphDataSocket(typeof(System.Single), true, "maxDistance", "local_maxDistance", false, true, false)]
	public GlyphDataSocket maxDistanceSocket;

	// 1 restricts the sweep to layer 0 unless changed.
	public int local_layerMask = 1;
	[GlyphDataSocket(typeof(System.Int32), true, "layermask", "local_layerMask", false, true, false)]
	public GlyphDataSocket layermaskSocket;

	public QueryTriggerInteraction local_queryTriggerInteraction;
	[GlyphDataSocket(typeof(UnityEngine.QueryTriggerInteraction), true, "queryTriggerInteraction", "local_queryTriggerInteraction", false, true, false)]
	public GlyphDataSocket queryTriggerInteractionSocket;

	public int retValue;
	[GlyphDataPlug(typeof(System.Int32), "ResultGetData", true, "Int32", false, false)]
	public GlyphDataPlug result;

	/// <summary>
	/// Casts a capsule against all colliders in the scene and returns detailed information on what was hit into the buffer.
	/// </summary>
	/// <param name="point1">The center of the sphere at the start of the capsule.</param>
	/// <param name="point2">The center of the sphere at the end of the capsule.</param>
	/// <param name="layermask">A that is used to selectively ignore colliders when casting a capsule.</param>
	/// <param name="queryTriggerInteraction">Specifies whether this query should hit Triggers.</param>
	/// <param name="direction">The direction into which to sweep the capsule.</param>
	/// <param name="results">The buffer to store the hits into.</param>
	/// <param name="maxDistance">The max length of the sweep.</param>
	/// <param name="radius">The radius of the capsule.</param>
	/// <returns>
	/// The amount of hits stored into the buffer.
	/// </returns>
	
	public override GlyphExecutionPlug[] Execute (object addl = null) {
		// All inputs are gathered first so the sweep uses this run's values.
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
		if (this.resultsSocket.isItemActive) {
			this.local_results = this.resultsSocket.GetData<RaycastHit[]>();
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
		// The count is capped by the buffer length, for example 3 slots and 5 hits returns 3;
		// slots past the count keep old data, so readers should use only the first retValue
		// entries.
		this.retValue = UnityEngine.Physics.CapsuleCastNonAlloc(this.local_point1, this.local_point2, this.local_radius, this.local_direction, this.local_results, this.local_maxDistance, this.local_layerMask, this.local_queryTriggerInteraction);
		return base.Execute(addl);
	}
	
	// Boxes the int count for the plug's getter, which is found by the name given in the
	// attribute.
	public object ResultGetData() {
		return this.retValue;
	}
	public override string GetTooltip() {
		return @"Int Physics.CapsuleCastNonAlloc(Vector3 point1, Vector3 point2, Float radius, Vector3 direction, RaycastHit[] results, Float maxDistance, Int layermask, QueryTriggerInteraction queryTriggerInteraction)

Casts a capsule against all colliders in the scene and returns detailed information on what was hit into the buffer.

point1The center of the sphere at the start of the capsule.
point2The center of the sphere at the end of the capsule.
radiusThe radius of the capsule.
directionThe direction into which to sweep the capsule.
resultsThe buffer to store the hits into.
maxDistanceThe max length of the sweep.
layermaskA that is used to selectively ignore colliders when casting a capsule.
queryTriggerInteractionSpecifies whether this query should hit Triggers.
The amount of hits stored into the buffer.
";
	}
}
}
