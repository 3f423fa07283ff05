/*
 * Outputs the current global Physics2D maximum linear correction as float data. With no Execute
 * override, maxLinearCorrection_GetData reads Physics2D.maxLinearCorrection at each call, so the
 * value follows any change made elsewhere in the program.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Events;

// Namespaces and usings for custom classes should go below this point.



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsSocket(new [] {typeof(float) })]

	
	[GlyphNode("Physics/Physics2D/MaxLinearCorrection", 100, 100,0, 8, 0, 20,0,  false, false, false, true, null,functionSignature="MaxLinearCorrection_Get")]
	public class GlyphPhysics2DMaxLinearCorrection_Get: GlyphNoOp
	{
		[GlyphDataPlug(typeof(float),"maxLinearCorrection_GetData", true, "maxLinearCorrection",false,false)]
		public GlyphDataPlug maxLinearCorrectionPlug;
		public object maxLinearCorrection_GetData()
		{
			// Boxed as object to fit the getter's return type.
			return UnityEngine.Physics2D.maxLinearCorrection;
		}
		public override string GetTooltip()
		{
			return "maxLinearCorrection\r\n\r\nThe maximum linear position correction used when solving constraints.  This helps to prevent overshoot.\r\n\r\n";
		}
	}
}
