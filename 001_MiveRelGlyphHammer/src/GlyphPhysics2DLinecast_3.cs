/*
 * Casts a 2D line between two world points and reports only the first hit on the chosen layers
 * within a Z-depth range. Execute refreshes start, end, the mask and the depth limits from active
 * sockets, and keeps the stored values otherwise. It calls Physics2D.Linecast and stores the
 * single RaycastHit2D in retValue, which ResultGetData returns to the output plug.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Events;

// Namespaces and usings for custom classes should go below this point.



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new [] {typeof(UnityEngine.Vector2), typeof(UnityEngine.Vector2), typeof(int), typeof(float), typeof(float) })]
	[GlyphSupportsSocket(new [] {typeof(UnityEngine.RaycastHit2D) })]

	
	[GlyphNode("Physics/Physics2D/Linecast", 100, 100,0, 8, 0, 20,0,  false, false, false, true, null,functionSignature="Linecast (start, end, layerMask, minDepth, maxDepth)")]
	public class GlyphPhysics2DLinecast_3: GlyphOp
	{
		public UnityEngine.Vector2 local_start;
		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "start","local_start", false, true, false)]
		public GlyphDataSocket startSocket;
		public UnityEngine.Vector2 local_end;
		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "end","local_end", false, true, false)]
		public GlyphDataSocket endSocket;
		// The default of 1 limits the cast to layer 0. A mask of 0 would match no layer, so every
		// cast would miss.
		public int local_layerMask = 1;
		[GlyphDataSocket(typeof(int), true, "layerMask","local_layerMask", false, true, false)]
		public GlyphDataSocket layerMaskSocket;
		// Both limits default to 0, so an unconnected pair restricts hits to colliders at Z depth
		// exactly 0.
		public float local_minDepth;
		[GlyphDataSocket(typeof(float), true, "minDepth","local_minDepth", false, true, false)]
		public GlyphDataSocket minDepthSocket;
		public float local_maxDepth;
		[GlyphDataSocket(typeof(float), true, "maxDepth","local_maxDepth", false, true, false)]
		public GlyphDataSocket maxDepthSocket;
		// This is a struct. When nothing is hit its collider is null and it converts to false as a
		// bool, which is also its state before the first Execute.
		public UnityEngine.RaycastHit2D retValue;
		[GlyphDataPlug(typeof(UnityEngine.RaycastHit2D),"ResultGetData", true, "RaycastHit2D",false,false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (startSocket.isItemActive)
			{
				local_start = (UnityEngine.Vector2)startSocket.GetData<UnityEngine.Vector2>(); 
			}
			if (endSocket.isItemActive)
			{
				local_end = (UnityEngine.Vector2)endSocket.GetData<UnityEngine.Vector2>(); 
			}
			if (layerMaskSocket.isItemActive)
			{
				local_layerMask = (int)layerMaskSocket.GetData<int>(); 
			}
			if (minDepthSocket.isItemActive)
			{
				local_minDepth = (float)minDepthSocket.GetData<float>(); 
			}
			if (maxDepthSocket.isItemActive)
			{
				local_maxDepth = (float)maxDepthSocket.GetData<float>(); 
			}
			// When several colliders lie on the line, the hit nearest start is returned and the
			// rest are dropped, unlike in the LinecastAll node.
			retValue = UnityEngine.Physics2D.Linecast(local_start, local_end, local_layerMask, local_minDepth, local_maxDepth);
			return base.Execute(addl);
		}
		public object ResultGetData() 
		{
			return retValue;
		}
		public override string GetTooltip()
		{
			return "RaycastHit2D Physics2D.Linecast(Vector2 start, Vector2 end, Int layerMask, Float minDepth, Float maxDepth)\r\n\r\nCasts a line segment against colliders in the Scene.\r\n\r\nstartThe start point of the line in world space.\r\nendThe end point of the line in world space.\r\nlayerMaskFilter to detect Colliders only on certain layers.\r\nminDepthOnly include objects with a Z coordinate (depth) greater than or equal to this value.\r\nmaxDepthOnly include objects with a Z coordinate (depth) less than or equal to this value.\r\nThe cast results returned.\r\n";
		}
	}
}
