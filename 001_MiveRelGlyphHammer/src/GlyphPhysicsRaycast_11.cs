using gs = MiveRel.GlyphHammer;
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// bool Physics.Raycast(Ray ray, float maxDistance, int layerMask, QueryTriggerInteraction queryTriggerInteraction)
    /// 
    /// Same as above using ray.origin and ray.direction instead of origin and direction.
    /// 
    /// rayThe starting point and direction of the ray.
    /// maxDistanceThe max distance the ray should check for collisions.
    /// layerMaskA that is used to selectively ignore colliders when casting a ray.
    /// queryTriggerInteractionSpecifies whether this query should hit Triggers.
    /// True when the ray intersects any collider, otherwise false.
    /// </summary>
    [gs.GlyphSupportsPlug(new Type[] { typeof(Ray), typeof(float), typeof(int), typeof(QueryTriggerInteraction) })]
	[gs.GlyphSupportsSocket(new Type[] { typeof(bool) })]
	[gs.GlyphNode("Physics/Physics/Raycast", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Raycast (ray, maxDistance, layerMask, queryTriggerInteraction)")]
	public class GlyphPhysicsRaycast_11:GlyphOp
	{
		// Holds the ray used when the ray socket is not connected; it has no default attribute
		// name, so it keeps whatever value it last held or was given.
		public Ray local_ray;
		[gs.GlyphDataSocket(typeof(Ray), true, "ray", (string)null, false, true, false)]
		public GlyphDataSocket raySocket;
		public float local_maxDistance;
		// The fourth attribute argument names the local field the editor falls back to when this
		// socket has no connection.
		[gs.GlyphDataSocket(typeof(float), true, "maxDistance", "local_maxDistance", false, true, false)]
		public GlyphDataSocket maxDistanceSocket;
		[gs.GlyphDataSocket(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
		public GlyphDataSocket layerMaskSocket;
		public QueryTriggerInteraction local_queryTriggerInteraction;
		[gs.GlyphDataSocket(typeof(QueryTriggerInteraction), true, "queryTriggerInteraction", "local_queryTriggerInteraction", false, true, false)]
		public GlyphDataSocket queryTriggerInteractionSocket;
		// Defaults to 1, so an unconnected mask tests only layer 0; a value of 0 would match no
		// layer and the cast would always return false.
		public int local_layerMask = 1;
		
 		public bool retValue;
		[gs.GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
        // Each connected socket overwrites its local field before the cast, so an input that was
        // read once stays in effect as the default after it is disconnected.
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
 			// With maxDistance left at its default of 0 the cast has no length and returns false.
 			retValue = Physics.Raycast(local_ray, local_maxDistance, local_layerMask, local_queryTriggerInteraction);
 			return base.Execute(addl);
        }
		// Returns the value stored by the last Execute; before the first run this is false.
		public object ResultGetData(){
 			return retValue;
		}
		public override string GetTooltip()
		{
			return "Bool Physics.Raycast(Ray ray, Float maxDistance, Int layerMask, QueryTriggerInteraction queryTriggerInteraction)\r\n"+
			"\r\n"+
			"Same as above using ray.origin and ray.direction instead of origin and direction.\r\n"+
			"\r\n"+
			"rayThe starting point and direction of the ray.\r\n"+
			"maxDistanceThe max distance the ray should check for collisions.\r\n"+
			"layerMaskA that is used to selectively ignore colliders when casting a ray.\r\n"+
			"queryTriggerInteractionSpecifies whether this query should hit Triggers.\r\n"+
			"True when the ray intersects any collider, otherwise false.\r\n"+
			""
			;
		}
    }
}
