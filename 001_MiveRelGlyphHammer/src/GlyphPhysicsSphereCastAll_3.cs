using gs = MiveRel.GlyphHammer;
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// RaycastHit[] Physics.SphereCastAll(Vector3 origin, float radius, Vector3 direction, float maxDistance, int layerMask, QueryTriggerInteraction queryTriggerInteraction)
    /// 
    /// Like Physics.SphereCast, but this function will return all hits the sphere sweep intersects.
    /// 
    /// originThe center of the sphere at the start of the sweep.
    /// radiusThe radius of the sphere.
    /// directionThe direction in which to sweep the sphere.
    /// maxDistanceThe max length of the sweep.
    /// layerMaskA that is used to selectively ignore colliders when casting a sphere.
    /// queryTriggerInteractionSpecifies whether this query should hit Triggers.
    /// An array of all colliders hit in the sweep.
    /// </summary>
    [gs.GlyphSupportsPlug(new Type[] { typeof(Vector3), typeof(float), typeof(Vector3), typeof(float), typeof(int), typeof(QueryTriggerInteraction) })]
	[gs.GlyphSupportsSocket(new Type[] { typeof(RaycastHit) })]
	[gs.GlyphNode("Physics/Physics/SphereCastAll", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SphereCastAll (origin, radius, direction, maxDistance, layerMask, queryTriggerInteraction)")]
	public class GlyphPhysicsSphereCastAll_3:GlyphOp
	{
		// Used when the origin socket is unconnected; a value read from the socket overwrites it.
		public Vector3 local_origin;
		[gs.GlyphDataSocket(typeof(Vector3), true, "origin", "local_origin", false, true, false)]
		public GlyphDataSocket originSocket;
		// Sphere radius; with its default of 0 the sweep degenerates to a thin ray.
		public float local_radius;
		[gs.GlyphDataSocket(typeof(float), true, "radius", "local_radius", false, true, false)]
		public GlyphDataSocket radiusSocket;
		// With the zero-vector default the sweep has no direction.
		public Vector3 local_direction;
		[gs.GlyphDataSocket(typeof(Vector3), true, "direction", "local_direction", false, true, false)]
		public GlyphDataSocket directionSocket;
		public float local_maxDistance;
		[gs.GlyphDataSocket(typeof(float), true, "maxDistance", "local_maxDistance", false, true, false)]
		public GlyphDataSocket maxDistanceSocket;
		[gs.GlyphDataSocket(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
		public GlyphDataSocket layerMaskSocket;
		public QueryTriggerInteraction local_queryTriggerInteraction;
		[gs.GlyphDataSocket(typeof(QueryTriggerInteraction), true, "queryTriggerInteraction", "local_queryTriggerInteraction", false, true, false)]
		public GlyphDataSocket queryTriggerInteractionSocket;
		// Mask 1 means layer 0 only; connect or edit it to reach other layers.
		public int local_layerMask = 1;
		
 		// A fresh array per run from SphereCastAll; it is null until the node first executes.
 		public RaycastHit[] retValue;
		// Marked as an array plug, so consumers receive the whole hit array, not a single hit.
		[gs.GlyphDataPlug(typeof(RaycastHit[]), "ResultGetData", true, "RaycastHit", true, false)]
		public GlyphDataPlug result;
        // Active sockets replace locals in declaration order; values pulled once remain as later
        // defaults.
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
 			// This allocates a new array each run; an empty array means nothing was hit.
 			retValue = Physics.SphereCastAll(local_origin, local_radius, local_direction, local_maxDistance, local_layerMask, local_queryTriggerInteraction);
 			return base.Execute(addl);
        }
		// Returns the array from the last run, or null if the node has not run.
		public object ResultGetData(){
 			return retValue;
		}
		public override string GetTooltip()
		{
			return "RaycastHit[] Physics.SphereCastAll(Vector3 origin, Float radius, Vector3 direction, Float maxDistance, Int layerMask, QueryTriggerInteraction queryTriggerInteraction)\r\n"+
			"\r\n"+
			"Like Physics.SphereCast, but this function will return all hits the sphere sweep intersects.\r\n"+
			"\r\n"+
			"originThe center of the sphere at the start of the sweep.\r\n"+
			"radiusThe radius of the sphere.\r\n"+
			"directionThe direction in which to sweep the sphere.\r\n"+
			"maxDistanceThe max length of the sweep.\r\n"+
			"layerMaskA that is used to selectively ignore colliders when casting a sphere.\r\n"+
			"queryTriggerInteractionSpecifies whether this query should hit Triggers.\r\n"+
			"An array of all colliders hit in the sweep.\r\n"+
			""
			;
		}
    }
}
