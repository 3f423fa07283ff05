/*
 * Wraps Physics2D.RaycastAll as a graph node that casts a ray and collects every collider it hits.
 * Execute refreshes the origin, direction, distance, layer mask and depth bounds from any active
 * sockets into their local_ fields and runs the cast. It keeps the resulting RaycastHit2D array in
 * retValue, and ResultGetData hands that array to the result plug. An inactive socket leaves its
 * field at the previous or serialized value, so the ray reuses old settings for any input that is
 * not connected.
 */
namespace MiveRel.GlyphHammer {
	using System;
	using UnityEngine;

	[GlyphSupportsPlug(new Type[] {
	             typeof(UnityEngine.Vector2),
	             typeof(UnityEngine.Vector2),
	             typeof(float),
	             typeof(int),
	             typeof(float),
	             typeof(float)
	         })]
	[GlyphSupportsSocket(new Type[] {
	             typeof(UnityEngine.RaycastHit2D)
	         })]
	[GlyphNode("Physics/Physics2D/RaycastAll" , 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="RaycastAll (origin, direction, distance, layerMask, minDepth, maxDepth)")]
	public class GlyphPhysics2DRaycastAll_4 : GlyphOp {
		public UnityEngine.Vector2 local_origin;
		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "origin", "local_origin", false, true, false)]
		public GlyphDataSocket originSocket;
		public UnityEngine.Vector2 local_direction;
		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "direction", "local_direction", false, true, false)]
		public GlyphDataSocket directionSocket;
		// Starts at 0, and that is the distance passed to the cast when the socket is unconnected
		// and nothing else sets the field.
		public float local_distance;
		[GlyphDataSocket(typeof(float), true, "distance", "local_distance", false, true, false)]
		public GlyphDataSocket distanceSocket;
		// The value 1 sets only bit 0, which limits hits to layer 0 unless the socket is
		// connected; a mask of 5 (bits 0 and 2) would add layer 2.
		public int local_layerMask = 1;
		[GlyphDataSocket(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
		public GlyphDataSocket layerMaskSocket;
		// Both depth bounds default to 0, so unless they are changed the cast only hits colliders
		// whose Z is 0.
		public float local_minDepth;
		[GlyphDataSocket(typeof(float), true, "minDepth", "local_minDepth", false, true, false)]
		public GlyphDataSocket minDepthSocket;
		public float local_maxDepth;
		[GlyphDataSocket(typeof(float), true, "maxDepth", "local_maxDepth", false, true, false)]
		public GlyphDataSocket maxDepthSocket;
		public UnityEngine.RaycastHit2D[] retValue;
		[GlyphDataPlug(typeof(UnityEngine.RaycastHit2D[]), "ResultGetData", true, "RaycastHit2D", true, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (originSocket.isItemActive) { local_origin = (originSocket.GetData<UnityEngine.Vector2>()); }
			if (directionSocket.isItemActive) { local_direction = (directionSocket.GetData<UnityEngine.Vector2>()); }
			if (distanceSocket.isItemActive) { local_distance = (distanceSocket.GetData<float>()); }
			if (layerMaskSocket.isItemActive) { local_layerMask = (layerMaskSocket.GetData<int>()); }
			if (minDepthSocket.isItemActive) { local_minDepth = (minDepthSocket.GetData<float>()); }
			if (maxDepthSocket.isItemActive) { local_maxDepth = (maxDepthSocket.GetData<float>()); }
			// Each run returns a new array, which is empty rather than null when the ray hits
			// nothing.
			retValue = UnityEngine.Physics2D.RaycastAll(local_origin, local_direction, local_distance, local_layerMask, local_minDepth, local_maxDepth);
			return base.Execute(addl);
		}

		// Returns null until Execute has run once.
		public object ResultGetData() {
			return retValue;
		}

		public override string GetTooltip() {
			return
                "RaycastHit2D[] Physics2D.RaycastAll(Vector2 origin, Vector2 direction, Float distance, Int layerMask, Float minDepth, Float maxDepth)\r\n\r\nCasts a ray against colliders in the scene, returning all colliders that contact with it.\r\n\r\noriginThe point in 2D space where the ray originates.\r\ndirectionThe vector representing the direction of the ray.\r\ndistanceMaximum distance over which to cast the ray.\r\nlayerMaskFilter to detect Colliders only on certain layers.\r\nminDepthOnly include objects with a Z coordinate (depth) greater than or equal to this value.\r\nmaxDepthOnly include objects with a Z coordinate (depth) less than or equal to this value.\r\nThe cast results returned.\r\n"
;
		}
	}
}
