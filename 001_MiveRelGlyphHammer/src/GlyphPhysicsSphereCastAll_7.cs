using gs = MiveRel.GlyphHammer;
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// RaycastHit[] Physics.SphereCastAll(Ray ray, float radius, float maxDistance, int layerMask, QueryTriggerInteraction queryTriggerInteraction)
    /// 
    /// Like Physics.SphereCast, but this function will return all hits the sphere sweep intersects.
    /// 
    /// rayThe starting point and direction of the ray into which the sphere sweep is cast.
    /// radiusThe radius of the sphere.
    /// maxDistanceThe max length of the sweep.
    /// layerMaskA that is used to selectively ignore colliders when casting a sphere.
    /// queryTriggerInteractionSpecifies whether this query should hit Triggers.
    /// </summary>
    [gs.GlyphSupportsPlug(new Type[] { typeof(Ray), typeof(float), typeof(float), typeof(int), typeof(QueryTriggerInteraction) })]
	[gs.GlyphSupportsSocket(new Type[] { typeof(RaycastHit) })]
	[gs.GlyphNode("Physics/Physics/SphereCastAll", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SphereCastAll (ray, radius, maxDistance, layerMask, queryTriggerInteraction)")]
	public class GlyphPhysicsSphereCastAll_7:GlyphOp
	{
		// The fallback ray has no default name in its attribute, so it keeps the last value read
		// from the socket or edited.
		public Ray local_ray;
		[gs.GlyphDataSocket(typeof(Ray), true, "ray", (string)null, false, true, false)]
		public GlyphDataSocket raySocket;
		// A radius of 0 sweeps a point along the ray.
		public float local_radius;
		[gs.GlyphDataSocket(typeof(float), true, "radius", "local_radius", false, true, false)]
		public GlyphDataSocket radiusSocket;
		public float local_maxDistance;
		[gs.GlyphDataSocket(typeof(float), true, "maxDistance", "local_maxDistance", false, true, false)]
		public GlyphDataSocket maxDistanceSocket;
		[gs.GlyphDataSocket(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
		public GlyphDataSocket layerMaskSocket;
		public QueryTriggerInteraction local_queryTriggerInteraction;
		[gs.GlyphDataSocket(typeof(QueryTriggerInteraction), true, "queryTriggerInteraction", "local_queryTriggerInteraction", false, true, false)]
		public GlyphDataSocket queryTriggerInteractionSocket;
		// Defaults to layer 0 only; a mask of 0 would return no hits.
		public int local_layerMask = 1;
		
 		// Replaced by a newly allocated array on each Execute; it stays null until the first run.
 		public RaycastHit[] retValue;
		[gs.GlyphDataPlug(typeof(RaycastHit[]), "ResultGetData", true, "RaycastHit", true, false)]
		public GlyphDataPlug result;
        // Each active socket overwrites its local before the sweep runs.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
 			if (raySocket.isItemActive)
			{
				local_ray = raySocket.GetData<Ray>();
			}
			if (radiusSocket.isItemActive)
			{
				local_radius = radiusSocket.GetData<float>();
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
 			// The Ray overload takes its origin and direction from local_ray; maxDistance defaults
 			// to 0.
 			retValue = Physics.SphereCastAll(local_ray, local_radius, local_maxDistance, local_layerMask, local_queryTriggerInteraction);
 			return base.Execute(addl);
        }
		// Gives the array from the last sweep; an empty array means no hits.
		public object ResultGetData(){
 			return retValue;
		}
		public override string GetTooltip()
		{
			return "RaycastHit[] Physics.SphereCastAll(Ray ray, Float radius, Float maxDistance, Int layerMask, QueryTriggerInteraction queryTriggerInteraction)\r\n"+
			"\r\n"+
			"Like Physics.SphereCast, but this function will return all hits the sphere sweep intersects.\r\n"+
			"\r\n"+
			"rayThe starting point and direction of the ray into which the sphere sweep is cast.\r\n"+
			"radiusThe radius of the sphere.\r\n"+
			"maxDistanceThe max length of the sweep.\r\n"+
			"layerMaskA that is used to selectively ignore colliders when casting a sphere.\r\n"+
			"queryTriggerInteractionSpecifies whether this query should hit Triggers.\r\n"+
			""
			;
		}
    }
}
