/*
 * Exposes the current Physics2D.queriesHitTriggers flag as a bool plug. The node runs no Execute
 * logic of its own, and queriesHitTriggers_GetData reads the engine flag each time it is called,
 * so it shows the value last written by the setter node or by other code.
 */
namespace MiveRel.GlyphHammer {
	using System;
	using UnityEngine;

	[GlyphSupportsSocket(new Type[] {
	             typeof(bool)
	         })]
	[GlyphNode("Physics/Physics2D/QueriesHitTriggers" , 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="QueriesHitTriggers_Get")]
	public class GlyphPhysics2DQueriesHitTriggers_Get : GlyphNoOp {

		[GlyphDataPlug(typeof(bool), "queriesHitTriggers_GetData", true, "queriesHitTriggers", false, false)]
		public GlyphDataPlug queriesHitTriggersPlug;

		public object queriesHitTriggers_GetData() {
			return UnityEngine.Physics2D.queriesHitTriggers;
		}

		public override string GetTooltip() {
			return
                "queriesHitTriggers\r\n\r\nDo raycasts detect Colliders configured as triggers?\r\n\r\n"
;
		}
	}
}
