/*
 * Graph node with no execution step whose single bool output reports asynchronous compute queue
 * support from SystemInfo.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphSupportsSocket(new Type[]
	{
		typeof(bool)
	})]
	[GlyphNode("SystemInfo/SupportsAsyncCompute", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SupportsAsyncCompute_Get")]
	public class GlyphSystemInfoSupportsAsyncCompute_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(bool), "supportsAsyncCompute_GetData", true, "supportsAsyncCompute", false, false)]
		public GlyphDataPlug supportsAsyncComputePlug;
		
		// Bound to supportsAsyncComputePlug through the method name in its attribute, so renaming
		// this method means changing that string too. Each call queries SystemInfo again.
		public object supportsAsyncCompute_GetData()
		{
			return SystemInfo.supportsAsyncCompute;
		}
		
		public override string GetTooltip()
		{
			return "supportsAsyncCompute\r\n\r\nReturns true when the platform supports asynchronous compute queues and false if otherwise.\n\nNote that asynchronous compute queues are only supported on PS4.\r\n\r\n";
		}
	}
}
