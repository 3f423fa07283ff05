/*
 * Wraps Physics.BoxCastNonAlloc as a graph node. Each of the eight call arguments has a stored
 * field and a matching input socket, and Execute refreshes each field from its socket only while
 * that socket is active. It then runs the cast into the caller's RaycastHit buffer. The hit count
 * is kept in retValue and handed out through ResultGetData, which the output plug names by string,
 * and Execute returns whatever the base Execute returns. Because fields keep their last values, an
 * inactive socket reuses either the inspector value or a value read on an earlier run.
 */
namespace MiveRel.GlyphHammer {
using System;
using UnityEngine;

/// <summary>
/// The first attribute lists one type per call argument in call order, and the second lists the int
/// the call returns; the menu path and functionSignature identify this node in the graph.
/// </summary>
[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Vector3), typeof(UnityEngine.Vector3), typeof(UnityEngine.Vector3), typeof(UnityEngine.RaycastHit), typeof(UnityEngine.Quaternion), typeof(float), typeof(int), typeof(UnityEngine.QueryTriggerInteraction)})]
[GlyphSupportsSocket(new Type[]{typeof(int)})]
[GlyphNode("Physics/Physics/BoxCastNonAlloc", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BoxCastNonAlloc (center, halfExtents, direction, results, orientation, maxDistance, layermask, queryTriggerInteraction)")]
public class GlyphPhysicsBoxCastNonAlloc : GlyphOp {

	public Vector3 local_center;
	// The fourth argument names the fallback field local_center by string, so renaming that field
	// without updating the attribute breaks the link.
	[GlyphDataSocket(typeof(UnityEngine.Vector3), true, "center", "local_center", false, true, false)]
	public GlyphDataSocket centerSocket;

	public Vector3 local_halfExtents;
	[GlyphDataSocket(typeof(UnityEngine.Vector3), true, "halfExtents", "local_halfExtents", false, true, false)]
	public GlyphDataSocket halfExtentsSocket;

	public Vector3 local_direction;
	[GlyphDataSocket(typeof(UnityEngine.Vector3), true, "direction", "local_direction", false, true, false)]
	public GlyphDataSocket directionSocket;

	// The cast writes into this buffer, which is never allocated here, so it holds only what the
	// results socket last delivered.
	public RaycastHit[] local_results;
	// No fallback field is named here, so the buffer can only arrive through a connection.
	[GlyphDataSocket(typeof(UnityEngine.RaycastHit[]), true, "results", (string)null, false, true, false, isArrayConnector=true)]
	public GlyphDataSocket resultsSocket;

	// Identity means an unrotated, axis-aligned box; a default Quaternion would be all zeros.
	public Quaternion local_orientation = Quaternion.identity;
	[GlyphDataSocket(typeof(UnityEngine.Quaternion), true, "orientation", "local_orientation", false, true, false)]
	public GlyphDataSocket orientationSocket;

	// This stays 0 unless it is set or wired, so give it a value for the box to sweep any length.
	public float local_maxDistance;
	[GlyphDataSocket(typeof(System.Single), true, "maxDistance", "local_maxDistance", false, true, false)]
	public GlyphDataSocket maxDistanceSocket;

	// Mask 1 selects only layer 0 (Default); for example 1 | (1 << 8) would add layer 8.
	public int local_layerMask = 1;
	[GlyphDataSocket(typeof(System.Int32), true, "layermask", "local_layerMask", false, true, false)]
	public GlyphDataSocket layermaskSocket;

	// Enum value 0 is UseGlobal, so the project-wide trigger setting applies unless this is
	// changed.
	public QueryTriggerInteraction local_queryTriggerInteraction;
	[GlyphDataSocket(typeof(UnityEngine.QueryTriggerInteraction), true, "queryTriggerInteraction", "local_queryTriggerInteraction", false, true, false)]
	public GlyphDataSocket queryTriggerInteractionSocket;

	// This is the number of hits written by the latest call, and Unity caps it at the buffer
	// length: with a 4-slot buffer and 6 colliders hit it is 4, and only results[0] to
	// results[retValue-1] come from this call.
	public int retValue;
	[GlyphDataPlug(typeof(System.Int32), "ResultGetData", true, "Int32", false, false)]
	public GlyphDataPlug result;

	/// <summary>
	/// Cast the box along the direction, and store hits in the provided buffer.
	/// </summary>
	/// <param name="center">Center of the box.</param>
	/// <param name="halfExtents">Half the size of the box in each dimension.</param>
	/// <param name="direction">The direction in which to cast the box.</param>
	/// <param name="layermask">A that is used to selectively ignore colliders when casting a capsule.</param>
	/// <param name="queryTriggerInteraction">Specifies whether this query should hit Triggers.</param>
	/// <param name="maxDistance">The max length of the cast.</param>
	/// <param name="results">The buffer to store the results in.</param>
	/// <param name="orientation">Rotation of the box.</param>
	/// <returns>
	/// The amount of hits stored to the results buffer.
	/// </returns>
	
	public override GlyphExecutionPlug[] Execute (object addl = null) {
		// Each block overwrites its field only while the socket is active, leaving the earlier
		// value in place otherwise.
		if (this.centerSocket.isItemActive) {
			this.local_center = this.centerSocket.GetData<UnityEngine.Vector3>();
		}
		if (this.halfExtentsSocket.isItemActive) {
			this.local_halfExtents = this.halfExtentsSocket.GetData<UnityEngine.Vector3>();
		}
		if (this.directionSocket.isItemActive) {
			this.local_direction = this.directionSocket.GetData<UnityEngine.Vector3>();
		}
		// A newly delivered array replaces the buffer reference; an inactive socket keeps the
		// previous array, and any old hits past the new count stay in it.
		if (this.resultsSocket.isItemActive) {
			this.local_results = this.resultsSocket.GetData<RaycastHit[]>();
		}
		if (this.orientationSocket.isItemActive) {
			this.local_orientation = this.orientationSocket.GetData<UnityEngine.Quaternion>();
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
		// Every field is refreshed first so the cast sees this run's inputs, and the count is
		// stored before the base call, whose plugs are passed back unchanged.
		this.retValue = UnityEngine.Physics.BoxCastNonAlloc(this.local_center, this.local_halfExtents, this.local_direction, this.local_results, this.local_orientation, this.local_maxDistance, this.local_layerMask, this.local_queryTriggerInteraction);
		return base.Execute(addl);
	}
	
	// Returns the boxed count; the output plug finds this method through the name given in its
	// attribute.
	public object ResultGetData() {
		return this.retValue;
	}
	// Returns the call signature and descriptive text shown for this node.
	public override string GetTooltip() {
		return @"Int Physics.BoxCastNonAlloc(Vector3 center, Vector3 halfExtents, Vector3 direction, RaycastHit[] results, Quaternion orientation, Float maxDistance, Int layermask, QueryTriggerInteraction queryTriggerInteraction)

Cast the box along the direction, and store hits in the provided buffer.

centerCenter of the box.
halfExtentsHalf the size of the box in each dimension.
directionThe direction in which to cast the box.
resultsThe buffer to store the results in.
orientationRotation of the box.
maxDistanceThe max length of the cast.
layermaskA that is used to selectively ignore colliders when casting a capsule.
queryTriggerInteractionSpecifies whether this query should hit Triggers.
The amount of hits stored to the results buffer.
";
	}
}
}
