/*
 * Reads the global Physics2D.positionIterations for a graph. As a GlyphNoOp it has no Execute
 * override, and positionIterations_GetData reads the engine value afresh on each call, so it
 * reflects changes made by the setter node.
 */
namespace MiveRel.GlyphHammer {
	using System;
	using UnityEngine;

	[GlyphSupportsSocket(new Type[] {
	             typeof(int)
	         })]
	[GlyphNode("Physics/Physics2D/PositionIterations" , 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="PositionIterations_Get")]
	public class GlyphPhysics2DPositionIterations_Get : GlyphNoOp {

		[GlyphDataPlug(typeof(int), "positionIterations_GetData", true, "positionIterations", false, false)]
		public GlyphDataPlug positionIterationsPlug;

		public object positionIterations_GetData() {
			return UnityEngine.Physics2D.positionIterations;
		}

		public override string GetTooltip() {
			return
                "positionIterations\r\n\r\nThe number of iterations of the physics solver when considering objects' positions.\r\n\r\n"
;
		}
	}
}
