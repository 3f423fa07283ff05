/*
 * Sets the global Physics2D.queriesHitTriggers from a graph node. Execute takes the socket value
 * when the socket is active and otherwise uses the stored field, then writes it to the engine flag
 * used by later 2D queries.
 */
namespace MiveRel.GlyphHammer {
	using System;
	using UnityEngine;

	[GlyphSupportsPlug(new Type[] {
	             typeof(bool)
	         })]
	[GlyphNode("Physics/Physics2D/QueriesHitTriggers" , 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="QueriesHitTriggers_Set")]
	public class GlyphPhysics2DQueriesHitTriggers : GlyphOp {
		// Starts false, so running the node with the socket unconnected and no stored value turns
		// trigger hits off.
		public bool local_queriesHitTriggers;
		[GlyphDataSocket(typeof(bool), true, "queriesHitTriggers", "local_queriesHitTriggers", false, true, false)]
		public GlyphDataSocket queriesHitTriggersSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (queriesHitTriggersSocket.isItemActive) { local_queriesHitTriggers = (queriesHitTriggersSocket.GetData<bool>()); }
			UnityEngine.Physics2D.queriesHitTriggers = local_queriesHitTriggers;
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return
                "queriesHitTriggers\r\n\r\nDo raycasts detect Colliders configured as triggers?\r\n\r\n"
;
		}
	}
}
