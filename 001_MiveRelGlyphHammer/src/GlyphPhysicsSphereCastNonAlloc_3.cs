using gs = MiveRel.GlyphHammer;
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// int Physics.SphereCastNonAlloc(Vector3 origin, float radius, Vector3 direction, RaycastHit[] results, float maxDistance, int layerMask, QueryTriggerInteraction queryTriggerInteraction)
    /// 
    /// Cast sphere along the direction and store the results into buffer.
    /// 
    /// originThe center of the sphere at the start of the sweep.
    /// radiusThe radius of the sphere.
    /// directionThe direction in which to sweep the sphere.
    /// resultsThe buffer to save the hits into.
    /// maxDistanceThe max length of the sweep.
    /// layerMaskA that is used to selectively ignore colliders when casting a sphere.
    /// queryTriggerInteractionSpecifies whether this query should hit Triggers.
    /// The amount of hits stored into the results buffer.
    /// </summary>
    [gs.GlyphSupportsPlug(new Type[] { typeof(Vector3), typeof(float), typeof(Vector3), typeof(RaycastHit), typeof(float), typeof(int), typeof(QueryTriggerInteraction) })]
	[gs.GlyphSupportsSocket(new Type[] { typeof(int) })]
	[gs.GlyphNode("Physics/Physics/SphereCastNonAlloc", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SphereCastNonAlloc (origin, radius, direction, results, maxDistance, layerMask, queryTriggerInteraction)")]
	public class GlyphPhysicsSphereCastNonAlloc_3:GlyphOp
	{
		// Used when the origin socket is not connected; it persists the last socket value.
		public Vector3 local_origin;
		[gs.GlyphDataSocket(typeof(Vector3), true, "origin", "local_origin", false, true, false)]
		public GlyphDataSocket originSocket;
		// A zero radius sweeps a point.
		public float local_radius;
		[gs.GlyphDataSocket(typeof(float), true, "radius", "local_radius", false, true, false)]
		public GlyphDataSocket radiusSocket;
		public Vector3 local_direction;
		[gs.GlyphDataSocket(typeof(Vector3), true, "direction", "local_direction", false, true, false)]
		public GlyphDataSocket directionSocket;
		// The caller-supplied buffer; its length caps how many hits are stored, and a null or
		// empty buffer stores none.
		public RaycastHit[] local_results;
		// Flagged as an array connector, so the whole buffer is passed in, not a single hit.
		[gs.GlyphDataSocket(typeof(RaycastHit[]), true, "results", (string)null, false, true, false, isArrayConnector=true)]
		public GlyphDataSocket resultsSocket;
		public float local_maxDistance;
		[gs.GlyphDataSocket(typeof(float), true, "maxDistance", "local_maxDistance", false, true, false)]
		public GlyphDataSocket maxDistanceSocket;
		[gs.GlyphDataSocket(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
		public GlyphDataSocket layerMaskSocket;
		public QueryTriggerInteraction local_queryTriggerInteraction;
		[gs.GlyphDataSocket(typeof(QueryTriggerInteraction), true, "queryTriggerInteraction", "local_queryTriggerInteraction", false, true, false)]
		public GlyphDataSocket queryTriggerInteractionSocket;
		// Defaults to layer 0 only.
		public int local_layerMask = 1;
		
 		// The number of hits written into local_results; entries at this index and beyond hold
 		// stale or default data.
 		public int retValue;
		[gs.GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;
        // The buffer is read from the socket by reference, so hits land in the array owned by the
        // upstream node.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
 			if (originSocket.isItemActive)
			{
				local_origin = originSocket.GetData<Vector3>();
			}
			if (radiusSocket.isItemActive)
			{
				local_radius = radiusSocket.GetData<float>();
			}
			if (directionSocket.isItemActive)
			{
				local_direction = directionSocket.GetData<Vector3>();
			}
			if (resultsSocket.isItemActive)
			{
				local_results = resultsSocket.GetData<RaycastHit[]>();
			}
			if (maxDistanceSocket.isItemActive)
			{
				local_maxDistance = maxDistanceSocket.GetData<float>();
			}
			if (layerMaskSocket.isItemActive)
			{
				local_layerMask = layerMaskSocket.GetData<int>();
			}
			if (queryTriggerInteractionSocket.isItemActive)
			{
				local_queryTriggerInteraction = queryTriggerInteractionSocket.GetData<QueryTriggerInteraction>();
			}
 			// Results beyond the buffer length are dropped without any error; size the buffer for
 			// the expected hit count.
 			retValue = Physics.SphereCastNonAlloc(local_origin, local_radius, local_direction, local_results, local_maxDistance, local_layerMask, local_queryTriggerInteraction);
 			return base.Execute(addl);
        }
		// Returns the count from the last run; iterate local_results only up to this value.
		public object ResultGetData(){
 			return retValue;
		}
		public override string GetTooltip()
		{
			return "Int Physics.SphereCastNonAlloc(Vector3 origin, Float radius, Vector3 direction, RaycastHit[] results, Float maxDistance, Int layerMask, QueryTriggerInteraction queryTriggerInteraction)\r\n"+
			"\r\n"+
			"Cast sphere along the direction and store the results into buffer.\r\n"+
			"\r\n"+
			"originThe center of the sphere at the start of the sweep.\r\n"+
			"radiusThe radius of the sphere.\r\n"+
			"directionThe direction in which to sweep the sphere.\r\n"+
			"resultsThe buffer to save the hits into.\r\n"+
			"maxDistanceThe max length of the sweep.\r\n"+
			"layerMaskA that is used to selectively ignore colliders when casting a sphere.\r\n"+
			"queryTriggerInteractionSpecifies whether this query should hit Triggers.\r\n"+
			"The amount of hits stored into the results buffer.\r\n"+
			""
			;
		}
    }
}
