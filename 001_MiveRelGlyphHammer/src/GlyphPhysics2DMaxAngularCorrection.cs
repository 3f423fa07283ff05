/*
 * Writes the global Physics2D maximum angular correction used by the constraint solver. Execute
 * takes the float from the socket when it is active and otherwise uses the stored field. It
 * assigns the value to Physics2D.maxAngularCorrection and returns base.Execute's result.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Events;

// Namespaces and usings for custom classes should go below this point.



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new [] {typeof(float) })]

	
	[GlyphNode("Physics/Physics2D/MaxAngularCorrection", 100, 100,0, 8, 0, 20,0,  false, false, false, true, null,functionSignature="MaxAngularCorrection_Set")]
	public class GlyphPhysics2DMaxAngularCorrection: GlyphOp
	{
		public float local_maxAngularCorrection;
		[GlyphDataSocket(typeof(float), true, "maxAngularCorrection","local_maxAngularCorrection", false, true, false)]
		public GlyphDataSocket maxAngularCorrectionSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (maxAngularCorrectionSocket.isItemActive)
			{
				local_maxAngularCorrection = (float)maxAngularCorrectionSocket.GetData<float>(); 
			}
			// The assignment runs every time. An inactive socket with the field at its default
			// therefore writes 0 and replaces the engine's current setting for all later steps.
			UnityEngine.Physics2D.maxAngularCorrection = local_maxAngularCorrection;
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "maxAngularCorrection\r\n\r\nThe maximum angular position correction used when solving constraints.  This helps to prevent overshoot.\r\n\r\n";
		}
	}
}
