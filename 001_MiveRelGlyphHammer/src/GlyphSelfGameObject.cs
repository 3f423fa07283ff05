/*
 * Exposes the GameObject of the behaviour that owns this node's graph through one data plug, read
 * on demand.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNode ("Self GameObject", 150, 72, itemPriority = 20)]
	public class GlyphSelfGameObject : GlyphVariableConstant {

		[GlyphDataPlug(typeof(GameObject), "GetData", 161,51)]
		public GlyphDataPlug variablePlug;

        public override object GetData () {
			return graph.behaviour.gameObject; 
		}

	}
}
