/*
 * Constant node with no sockets. The plug attribute names Rad2Deg_GetData, which returns the
 * hard-coded float literal 57.29578, boxed, rather than reading Mathf.Rad2Deg.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
	[GlyphNode ("Mathf/Rad2Deg", 100, 100, functionSignature = "Rad2Deg_Get")]
	[GlyphSupportsSocket (typeof(float))]
	public class GlyphMathfRad2Deg_Get : GlyphNoOp {
		[GlyphDataPlug (typeof (float), "Rad2Deg_GetData", true, "Rad2Deg")]
		public GlyphDataPlug Rad2DegPlug;
		
		public object Rad2Deg_GetData () {
			return 57.29578f;
		}
		public override string GetTooltip () {
			return @"Rad2Deg

Radians-to-degrees conversion constant (Read Only).

";
		}
	}
}
