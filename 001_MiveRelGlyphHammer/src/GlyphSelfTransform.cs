/*
 * Exposes the Transform of the behaviour that owns this node's graph through one data plug, read
 * on demand.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNode ("Self Transform", 150, 72, itemPriority = 20)]
	public class GlyphSelfTransform : GlyphVariableConstant {

		[GlyphDataPlug(typeof(Transform), "GetData", 161,51)]
		public GlyphDataPlug variablePlug;

        public override object GetData () {
			return graph.behaviour.transform; 
		}

	}
}
