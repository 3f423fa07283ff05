using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>      
	/// glyphNodePhysics2DCircleCast_4Attribute for defining a node.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Vector2), typeof(float), typeof(UnityEngine.Vector2), typeof(float), typeof(int), typeof(float), typeof(float)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(UnityEngine.RaycastHit2D)})]
	[GlyphNode(@"Physics/Physics2D/CircleCast", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CircleCast (origin, radius, direction, distance, layerMask, minDepth, maxDepth)")]
	public class GlyphPhysics2DCircleCast_4:GlyphOp
	{
		// The seven inputs map in order onto CircleCast's parameters. The single result is cached
		// in retValue.
		public GlyphPhysics2DCircleCast_4()
		{
		}
		
        /// <summary>
        ///	The variable that defines the data plug.
        /// </summary>
        public UnityEngine.RaycastHit2D retValue;
		
		/// <summary>
		/// Vector2 variable.
		/// </summary>
		public UnityEngine.Vector2 local_origin;	
		
        /// <summary>
        /// The Vector2 data socket.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Vector2), true, "origin", "local_origin", false, true, false)]
        public GlyphDataSocket originSocket;
		
		/// <summary>
		/// Single variable.
		/// </summary>
		public float local_radius;	
		
        /// <summary>
        /// The Single data socket.
        /// </summary>
        [GlyphDataSocket(typeof(float), true, "radius", "local_radius", false, true, false)]
        public GlyphDataSocket radiusSocket;
		
		/// <summary>
		/// Vector2 variable.
		/// </summary>
		public UnityEngine.Vector2 local_direction;	
		
        /// <summary>
        /// The Vector2 data socket.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Vector2), true, "direction", "local_direction", false, true, false)]
        public GlyphDataSocket directionSocket;
		
		/// <summary>
		/// Single variable.
		/// </summary>
		public float local_distance;	
		
        /// <summary>
        /// The Single data socket.
        /// </summary>
        [GlyphDataSocket(typeof(float), true, "distance", "local_distance", false, true, false)]
        public GlyphDataSocket distanceSocket;
		
		/// <summary>
		/// Int32 variable.
		/// </summary>
		public int local_layerMask = 1;	
		
        /// <summary>
        /// The Int32 data socket.
        /// </summary>
        [GlyphDataSocket(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
        public GlyphDataSocket layerMaskSocket;
		
		/// <summary>
		/// Single variable.
		/// </summary>
		public float local_minDepth;	
		
        /// <summary>
        /// The Single data socket.
        /// </summary>
        [GlyphDataSocket(typeof(float), true, "minDepth", "local_minDepth", false, true, false)]
        public GlyphDataSocket minDepthSocket;
		
		/// <summary>
		/// Single variable.
		/// </summary>
		public float local_maxDepth;	
		
        /// <summary>
        /// The Single data socket.
        /// </summary>
        [GlyphDataSocket(typeof(float), true, "maxDepth", "local_maxDepth", false, true, false)]
        public GlyphDataSocket maxDepthSocket;

        /// <summary>
        ///	A regular GlyphDataPlug because this one does not need to regenerate data
        /// every time retrieved.  Instead, it passes data from retValue
        /// when retrieved.
        /// </summary>
        [GlyphDataPlug(typeof(UnityEngine.RaycastHit2D), "ResultGetData", true, "RaycastHit2D", false, false)]
        public GlyphDataPlug result;

		// Each socket is read only when connected. Otherwise its field keeps the inspector value
		// or the value from the last connected run, so inputs can carry over from earlier
		// executions.
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			
			if(originSocket.isItemActive)
			{
				local_origin = originSocket.GetData<UnityEngine.Vector2>();
			}
			
			if(radiusSocket.isItemActive)
			{
				local_radius = radiusSocket.GetData<float>();
			}
			
			if(directionSocket.isItemActive)
			{
				local_direction = directionSocket.GetData<UnityEngine.Vector2>();
			}
			
			if(distanceSocket.isItemActive)
			{
				local_distance = distanceSocket.GetData<float>();
			}
			
			// local_layerMask starts at 1, which is bit 0 (1 << 0), so an unconnected mask matches
			// only layer 0, not every layer. Connect a mask such as the DefaultRaycastLayers
			// node's output to widen it. Likewise, minDepth and maxDepth both default to 0, so
			// only colliders whose depth falls in that range qualify unless the sockets are set.
			if(layerMaskSocket.isItemActive)
			{
				local_layerMask = layerMaskSocket.GetData<int>();
			}
			
			if(minDepthSocket.isItemActive)
			{
				local_minDepth = minDepthSocket.GetData<float>();
			}
			
			if(maxDepthSocket.isItemActive)
			{
				local_maxDepth = maxDepthSocket.GetData<float>();
			}
			
			// The direction is passed as given and is not normalized here. The result is cached
			// for the output plug.
			retValue = Physics2D.CircleCast(local_origin, local_radius, local_direction, local_distance, local_layerMask, local_minDepth, local_maxDepth);
			
			return base.Execute(addl);
		}
				
		/// <summary>
		/// Function is retrieval function; retrieves the retValue objects. </summary>
		public object ResultGetData()
		{
			// Returns the hit from the last Execute. Before the first run it is
			// default(RaycastHit2D), with no collider.
			return retValue;
		}
		
		// The layerMask line describes filtering, but the node's own default mask of 1 is not
		// mentioned here.
		public override string GetTooltip() {
			return "RaycastHit2D Physics2D.CircleCast(Vector2 origin, Float radius, Vector2 direction, Float distance, Int layerMask, Float minDepth, Float maxDepth)\r\n\r\nCasts a circle against colliders in the scene, returning the first collider to contact with it.\r\n\r\noriginThe point in 2D space where the circle originates.\r\nradiusThe radius of the circle.\r\ndirectionVector representing the direction of the circle.\r\ndistanceMaximum distance over which to cast the circle.\r\nlayerMaskFilter to detect Colliders only on certain layers.\r\nminDepthOnly include objects with a Z coordinate (depth) greater than or equal to this value.\r\nmaxDepthOnly include objects with a Z coordinate (depth) less than or equal to this value.\r\nThe cast results returned.\r\n";
		}
	}
}	
