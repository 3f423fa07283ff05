/*
 * Sets the global Physics2D.positionIterations from a graph node. Execute takes the value from the
 * socket when it is active and otherwise uses the stored local field. It then assigns that value
 * to the engine setting, which applies to every later 2D simulation step, not just to this graph.
 */
namespace MiveRel.GlyphHammer {
	using System;
	using UnityEngine;

	[GlyphSupportsPlug(new Type[] {
	             typeof(int)
	         })]
	[GlyphNode("Physics/Physics2D/PositionIterations" , 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="PositionIterations_Set")]
	public class GlyphPhysics2DPositionIterations : GlyphOp {
		public int local_positionIterations;
		[GlyphDataSocket(typeof(int), true, "positionIterations", "local_positionIterations", false, true, false)]
		public GlyphDataSocket positionIterationsSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (positionIterationsSocket.isItemActive) { local_positionIterations = (positionIterationsSocket.GetData<int>()); }
			UnityEngine.Physics2D.positionIterations = local_positionIterations;
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return
                "positionIterations\r\n\r\nThe number of iterations of the physics solver when considering objects' positions.\r\n\r\n"
;
		}
	}
}
