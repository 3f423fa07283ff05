using gs = MiveRel.GlyphHammer;
using System;
using System.Linq;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// bool Physics.Raycast(Vector3 origin, Vector3 direction, float maxDistance, int layerMask, QueryTriggerInteraction queryTriggerInteraction)
    /// 
    /// Casts a ray, from point origin, in direction direction, of length maxDistance, against all colliders in the scene.
    /// 
    /// originThe starting point of the ray in world coordinates.
    /// directionThe direction of the ray.
    /// maxDistanceThe max distance the ray should check for collisions.
    /// layerMaskA that is used to selectively ignore Colliders when casting a ray.
    /// queryTriggerInteractionSpecifies whether this query should hit Triggers.
    /// True if the ray intersects with a Collider, otherwise false.
    /// </summary>
    [gs.GlyphSupportsPlug(new Type[] { typeof(Vector3), typeof(Vector3), typeof(float), typeof(int), typeof(QueryTriggerInteraction) })]
	[gs.GlyphSupportsSocket(new Type[] { typeof(bool) })]
	[gs.GlyphNode("Physics/Physics/Raycast", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Raycast (origin, direction, maxDistance, layerMask, queryTriggerInteraction)")]
	public class GlyphPhysicsRaycast_3:GlyphOp
	{
		// Used when the origin socket is not connected; a value read from the socket overwrites it
		// and stays.
		public Vector3 local_origin;
		[gs.GlyphDataSocket(typeof(Vector3), true, "origin", "local_origin", false, true, false)]
		public GlyphDataSocket originSocket;
		// Left at its default this is the zero vector, and a ray with no direction finds nothing.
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
		// A default of 1 restricts the cast to layer 0; all other layers are ignored unless a mask
		// is connected or edited.
		public int local_layerMask = 1;
		
 		public bool retValue;
		[gs.GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
        // Every active socket replaces its local field, so after the first connected run the
        // locals mirror the last inputs instead of the editor values.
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
 			// With maxDistance left at 0, or a zero direction, the result is false.
 			retValue = Physics.Raycast(local_origin, local_direction, local_maxDistance, local_layerMask, local_queryTriggerInteraction);
 			return base.Execute(addl);
        }
		// Returns the result of the most recent Execute, or false if the node has never run.
		public object ResultGetData(){
 			return retValue;
		}
		public override string GetTooltip()
		{
			return "Bool Physics.Raycast(Vector3 origin, Vector3 direction, Float maxDistance, Int layerMask, QueryTriggerInteraction queryTriggerInteraction)\r\n"+
			"\r\n"+
			"Casts a ray, from point origin, in direction direction, of length maxDistance, against all colliders in the scene.\r\n"+
			"\r\n"+
			"originThe starting point of the ray in world coordinates.\r\n"+
			"directionThe direction of the ray.\r\n"+
			"maxDistanceThe max distance the ray should check for collisions.\r\n"+
			"layerMaskA that is used to selectively ignore Colliders when casting a ray.\r\n"+
			"queryTriggerInteractionSpecifies whether this query should hit Triggers.\r\n"+
			"True if the ray intersects with a Collider, otherwise false.\r\n"+
			""
			;
		}
    }
}
