using gs = MiveRel.GlyphHammer;
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// bool Physics.Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask, QueryTriggerInteraction queryTriggerInteraction)
    /// 
    /// Same as above using ray.origin and ray.direction instead of origin and direction.
    /// 
    /// rayThe starting point and direction of the ray.
    /// hitInfoIf true is returned, hitInfo will contain more information about where the collider was hit. (See Also: RaycastHit).
    /// maxDistanceThe max distance the ray should check for collisions.
    /// layerMaskA that is used to selectively ignore colliders when casting a ray.
    /// queryTriggerInteractionSpecifies whether this query should hit Triggers.
    /// True when the ray intersects any collider, otherwise false.
    /// </summary>
    [gs.GlyphSupportsPlug(new Type[] { typeof(Ray), typeof(float), typeof(int), typeof(QueryTriggerInteraction) })]
	[gs.GlyphSupportsSocket(new Type[] { typeof(RaycastHit), typeof(bool) })]
	[gs.GlyphNode("Physics/Physics/Raycast", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Raycast (ray, hitInfo, maxDistance, layerMask, queryTriggerInteraction)")]
	public class GlyphPhysicsRaycast_15:GlyphOp
	{
		// Holds the ray when no socket is connected; values pulled from the socket persist here
		// between runs.
		public Ray local_ray;
		[gs.GlyphDataSocket(typeof(Ray), true, "ray", (string)null, false, true, false)]
		public GlyphDataSocket raySocket;
		public float local_maxDistance;
		[gs.GlyphDataSocket(typeof(float), true, "maxDistance", "local_maxDistance", false, true, false)]
		public GlyphDataSocket maxDistanceSocket;
		[gs.GlyphDataSocket(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
		public GlyphDataSocket layerMaskSocket;
		public QueryTriggerInteraction local_queryTriggerInteraction;
		[gs.GlyphDataSocket(typeof(QueryTriggerInteraction), true, "queryTriggerInteraction", "local_queryTriggerInteraction", false, true, false)]
		public GlyphDataSocket queryTriggerInteractionSocket;
		// A default of 1 selects layer 0 only; setting it to 0 would exclude every layer.
		public int local_layerMask = 1;
		
 		// Filled by the out argument on every run; when the cast misses its contents carry no hit
 		// data, so readers should check retValue first.
 		public RaycastHit hitInfoValue;
		[gs.GlyphDataPlug(typeof(RaycastHit), "hitInfoGetData", true, "hitInfo", false, false)]
		public GlyphDataPlug hitInfoPlug;
		public bool retValue;
		[gs.GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
        // Sockets are read in declaration order and only when active; inactive inputs keep their
        // previous local value.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
 			if (raySocket.isItemActive)
			{
				local_ray = raySocket.GetData<Ray>();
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
 			// A zero maxDistance, the field default, gives a cast of no length that reports no
 			// hit.
 			retValue = Physics.Raycast(local_ray, out hitInfoValue, local_maxDistance, local_layerMask, local_queryTriggerInteraction);
 			return base.Execute(addl);
        }
		// Boxes the stored RaycastHit, so the reader gets a copy of the result from the last
		// Execute.
		public object hitInfoGetData(){
 			return hitInfoValue;
		}
		// Reports whether the last run hit anything, and so whether hitInfo holds meaningful data.
		public object ResultGetData(){
 			return retValue;
		}
		public override string GetTooltip()
		{
			return "Bool Physics.Raycast(Ray ray, RaycastHit& hitInfo, Float maxDistance, Int layerMask, QueryTriggerInteraction queryTriggerInteraction)\r\n"+
			"\r\n"+
			"Same as above using ray.origin and ray.direction instead of origin and direction.\r\n"+
			"\r\n"+
			"rayThe starting point and direction of the ray.\r\n"+
			"hitInfoIf true is returned, hitInfo will contain more information about where the collider was hit. (See Also: RaycastHit).\r\n"+
			"maxDistanceThe max distance the ray should check for collisions.\r\n"+
			"layerMaskA that is used to selectively ignore colliders when casting a ray.\r\n"+
			"queryTriggerInteractionSpecifies whether this query should hit Triggers.\r\n"+
			"True when the ray intersects any collider, otherwise false.\r\n"+
			""
			;
		}
    }
}
