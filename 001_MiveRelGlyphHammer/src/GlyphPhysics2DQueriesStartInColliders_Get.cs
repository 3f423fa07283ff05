/*
 * Exposes Physics2D.queriesStartInColliders as a bool plug. With no Execute override the node does
 * no work of its own, and queriesStartInColliders_GetData reads the engine flag on each call. The
 * value shown therefore tracks writes from the matching setter node that shares its menu path.
 */
namespace MiveRel.GlyphHammer {
	using System;
	using UnityEngine;

	[GlyphSupportsSocket(new Type[] {
	             typeof(bool)
	         })]
	[GlyphNode("Physics/Physics2D/QueriesStartInColliders" , 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="QueriesStartInColliders_Get")]
	public class GlyphPhysics2DQueriesStartInColliders_Get : GlyphNoOp {

		[GlyphDataPlug(typeof(bool), "queriesStartInColliders_GetData", true, "queriesStartInColliders", false, false)]
		public GlyphDataPlug queriesStartInCollidersPlug;

		public object queriesStartInColliders_GetData() {
			return UnityEngine.Physics2D.queriesStartInColliders;
		}

		public override string GetTooltip() {
			return
                "queriesStartInColliders\r\n\r\nSets the raycasts or linecasts that start inside Colliders to detect or not detect those Colliders.\r\n\r\n"
;
		}
	}
}
