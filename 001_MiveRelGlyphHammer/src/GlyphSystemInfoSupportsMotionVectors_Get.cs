/*
 * Bool output node for motion vector support; executing the node does nothing, and the value comes
 * from SystemInfo when pulled.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphSupportsSocket(new Type[]
	{
		typeof(bool)
	})]
	[GlyphNode("SystemInfo/SupportsMotionVectors", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SupportsMotionVectors_Get")]
	public class GlyphSystemInfoSupportsMotionVectors_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(bool), "supportsMotionVectors_GetData", true, "supportsMotionVectors", false, false)]
		public GlyphDataPlug supportsMotionVectorsPlug;
		
		// Linked to supportsMotionVectorsPlug by name in that field's attribute; the result is not
		// cached.
		public object supportsMotionVectors_GetData()
		{
			return SystemInfo.supportsMotionVectors;
		}
		
		public override string GetTooltip()
		{
			return "supportsMotionVectors\r\n\r\nWhether motion vectors are supported on this platform.\r\n\r\n";
		}
	}
}
