using gs = MiveRel.GlyphHammer;
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// bool Physics.Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask, QueryTriggerInteraction queryTriggerInteraction)
    /// 
    /// Casts a ray against all colliders in the scene and returns detailed information on what was hit.
    /// 
    /// originThe starting point of the ray in world coordinates.
    /// directionThe direction of the ray.
    /// hitInfoIf true is returned, hitInfo will contain more information about where the collider was hit. (See Also: RaycastHit).
    /// maxDistanceThe max distance the ray should check for collisions.
    /// layerMaskA that is used to selectively ignore colliders when casting a ray.
    /// queryTriggerInteractionSpecifies whether this query should hit Triggers.
    /// True when the ray intersects any collider, otherwise false.
    /// </summary>
    [gs.GlyphSupportsPlug(new Type[] { typeof(Vector3), typeof(Vector3), typeof(float), typeof(int), typeof(QueryTriggerInteraction) })]
	[gs.GlyphSupportsSocket(new Type[] { typeof(RaycastHit), typeof(bool) })]
	[gs.GlyphNode("Physics/Physics/Raycast", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Raycast (origin, direction, hitInfo, maxDistance, layerMask, queryTriggerInteraction)")]
	public class GlyphPhysicsRaycast_7:GlyphOp
	{
		// Fallback origin; overwritten in place by the socket value whenever the socket is active.
		public Vector3 local_origin;
		[gs.GlyphDataSocket(typeof(Vector3), true, "origin", "local_origin", false, true, false)]
		public GlyphDataSocket originSocket;
		// The zero-vector default gives no usable direction, so a direction must be supplied for
		// any hit.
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
		// Defaults to layer 0 only (mask 1); a mask of 0 would make every cast miss.
		public int local_layerMask = 1;
		
 		// Written by the out argument on each run; only meaningful when retValue is true.
 		public RaycastHit hitInfoValue;
		[gs.GlyphDataPlug(typeof(RaycastHit), "hitInfoGetData", true, "hitInfo", false, false)]
		public GlyphDataPlug hitInfoPlug;
		public bool retValue;
		[gs.GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
        // Inputs are pulled before the cast; any inactive socket leaves its local value from the
        // editor or an earlier run.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
 			if (originSocket.isItemActive)
			{
				local_origin = originSocket.GetData<Vector3>();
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
 			// Both outputs are set together here, so the hitInfo and Boolean plugs always describe
 			// the same cast.
 			retValue = Physics.Raycast(local_origin, local_direction, out hitInfoValue, local_maxDistance, local_layerMask, local_queryTriggerInteraction);
 			return base.Execute(addl);
        }
		// Returns a boxed copy of the last hit; the zero-initialised struct is returned before the
		// first run.
		public object hitInfoGetData(){
 			return hitInfoValue;
		}
		// Check this before using hitInfo, since a miss leaves no meaningful hit data.
		public object ResultGetData(){
 			return retValue;
		}
		public override string GetTooltip()
		{
			return "Bool Physics.Raycast(Vector3 origin, Vector3 direction, RaycastHit& hitInfo, Float maxDistance, Int layerMask, QueryTriggerInteraction queryTriggerInteraction)\r\n"+
			"\r\n"+
			"Casts a ray against all colliders in the scene and returns detailed information on what was hit.\r\n"+
			"\r\n"+
			"originThe starting point of the ray in world coordinates.\r\n"+
			"directionThe direction of the ray.\r\n"+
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
