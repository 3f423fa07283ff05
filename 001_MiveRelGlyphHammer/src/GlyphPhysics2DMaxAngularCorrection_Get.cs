/*
 * Outputs the current global Physics2D maximum angular correction. The node has no Execute
 * override, and maxAngularCorrection_GetData reads the live engine setting at each call, so writes
 * by the setter node above show up on the next read.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Events;

// Namespaces and usings for custom classes should go below this point.



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsSocket(new [] {typeof(float) })]

	
	[GlyphNode("Physics/Physics2D/MaxAngularCorrection", 100, 100,0, 8, 0, 20,0,  false, false, false, true, null,functionSignature="MaxAngularCorrection_Get")]
	public class GlyphPhysics2DMaxAngularCorrection_Get: GlyphNoOp
	{
		[GlyphDataPlug(typeof(float),"maxAngularCorrection_GetData", true, "maxAngularCorrection",false,false)]
		public GlyphDataPlug maxAngularCorrectionPlug;
		public object maxAngularCorrection_GetData()
		{
			// Boxed because the getter returns object.
			return UnityEngine.Physics2D.maxAngularCorrection;
		}
		public override string GetTooltip()
		{
			return "maxAngularCorrection\r\n\r\nThe maximum angular position correction used when solving constraints.  This helps to prevent overshoot.\r\n\r\n";
		}
	}
	
}
