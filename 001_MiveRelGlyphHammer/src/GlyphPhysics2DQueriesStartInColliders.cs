/*
 * Writes the global Physics2D.queriesStartInColliders flag from a graph node, taking the socket
 * value when the socket is active and the stored field otherwise. The change affects every later
 * 2D query, such as raycasts that start inside a collider.
 */
namespace MiveRel.GlyphHammer {
	using System;
	using UnityEngine;

	[GlyphSupportsPlug(new Type[] {
	             typeof(bool)
	         })]
	[GlyphNode("Physics/Physics2D/QueriesStartInColliders" , 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="QueriesStartInColliders_Set")]
	public class GlyphPhysics2DQueriesStartInColliders : GlyphOp {
		// Defaults to false, so a node run while unconnected and unset makes queries ignore the
		// colliders they start inside.
		public bool local_queriesStartInColliders;
		[GlyphDataSocket(typeof(bool), true, "queriesStartInColliders", "local_queriesStartInColliders", false, true, false)]
		public GlyphDataSocket queriesStartInCollidersSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (queriesStartInCollidersSocket.isItemActive) { local_queriesStartInColliders = (queriesStartInCollidersSocket.GetData<bool>()); }
			UnityEngine.Physics2D.queriesStartInColliders = local_queriesStartInColliders;
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return
                "queriesStartInColliders\r\n\r\nSets the raycasts or linecasts that start inside Colliders to detect or not detect those Colliders.\r\n\r\n"
;
		}
	}
}
