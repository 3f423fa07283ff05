/*
 * Casts a 2D line between two world points against colliders on chosen layers and Z depths,
 * writing the hits into a supplied array instead of allocating one. Execute refreshes start, end,
 * the results array, the mask and the depth limits from whichever sockets are active. It then
 * calls Physics2D.LinecastNonAlloc and stores the returned hit count in retValue. ResultGetData
 * gives that count to the Int32 plug, and the hits themselves are read from the array, which this
 * node shares with whatever supplied it.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Events;

// Namespaces and usings for custom classes should go below this point.



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new [] {typeof(UnityEngine.Vector2), typeof(UnityEngine.Vector2), typeof(UnityEngine.RaycastHit2D), typeof(int), typeof(float), typeof(float) })]
	[GlyphSupportsSocket(new [] {typeof(int) })]

	
	[GlyphNode("Physics/Physics2D/LinecastNonAlloc", 100, 100,0, 8, 0, 20,0,  false, false, false, true, null,functionSignature="LinecastNonAlloc (start, end, results, layerMask, minDepth, maxDepth)")]
	public class GlyphPhysics2DLinecastNonAlloc_3: GlyphOp
	{
		public UnityEngine.Vector2 local_start;
		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "start","local_start", false, true, false)]
		public GlyphDataSocket startSocket;
		public UnityEngine.Vector2 local_end;
		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "end","local_end", false, true, false)]
		public GlyphDataSocket endSocket;
		// The array's length sets the most hits reported: a 2-slot array on a line crossing 5
		// colliders yields a count of 2. The reference stays after the socket turns inactive, so
		// later runs write into the same array.
		public UnityEngine.RaycastHit2D[] local_results;
		[GlyphDataSocket(typeof(UnityEngine.RaycastHit2D[]), true, "results", null, false, true, false, isArrayConnector=true)]
		public GlyphDataSocket resultsSocket;
		// A value of 1 means layer 0 only, while 1 << 5 = 32 would select layer 5 alone.
		public int local_layerMask = 1;
		[GlyphDataSocket(typeof(int), true, "layerMask","local_layerMask", false, true, false)]
		public GlyphDataSocket layerMaskSocket;
		// With both limits left at 0, only colliders at Z depth 0 qualify.
		public float local_minDepth;
		[GlyphDataSocket(typeof(float), true, "minDepth","local_minDepth", false, true, false)]
		public GlyphDataSocket minDepthSocket;
		public float local_maxDepth;
		[GlyphDataSocket(typeof(float), true, "maxDepth","local_maxDepth", false, true, false)]
		public GlyphDataSocket maxDepthSocket;
		public int retValue;
		[GlyphDataPlug(typeof(int),"ResultGetData", true, "Int32",false,false)]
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
			if (resultsSocket.isItemActive)
			{
				local_results = (UnityEngine.RaycastHit2D[])resultsSocket.GetData<UnityEngine.RaycastHit2D[]>(); 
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
			// The argument order differs from the ContactFilter2D overload: results comes third
			// here, before the mask and the depths.
			retValue = UnityEngine.Physics2D.LinecastNonAlloc(local_start, local_end, local_results, local_layerMask, local_minDepth, local_maxDepth);
			return base.Execute(addl);
		}
		// Returns the boxed count from the last run, or 0 before the first Execute.
		public object ResultGetData() 
		{
			return retValue;
		}
		public override string GetTooltip()
		{
			return "Int Physics2D.LinecastNonAlloc(Vector2 start, Vector2 end, RaycastHit2D[] results, Int layerMask, Float minDepth, Float maxDepth)\r\n\r\nCasts a line against colliders in the scene.\r\n\r\nminDepthOnly include objects with a Z coordinate (depth) greater than or equal to this value.\r\nmaxDepthOnly include objects with a Z coordinate (depth) less than or equal to this value.\r\nstartThe start point of the line in world space.\r\nendThe end point of the line in world space.\r\nresultsReturned array of objects that intersect the line.\r\nlayerMaskFilter to detect Colliders only on certain layers.\r\nReturns the number of results placed in the results array.\r\n";
		}
	}
}
