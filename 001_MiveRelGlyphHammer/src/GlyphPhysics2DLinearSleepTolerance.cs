/*
 * Writes the global Physics2D linear sleep tolerance when executed. Execute takes the value from
 * the socket if it is active and otherwise reuses the stored field. It assigns the value to
 * Physics2D.linearSleepTolerance and then returns base.Execute's result.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Events;

// Namespaces and usings for custom classes should go below this point.



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new [] {typeof(float) })]

	
	[GlyphNode("Physics/Physics2D/LinearSleepTolerance", 100, 100,0, 8, 0, 20,0,  false, false, false, true, null,functionSignature="LinearSleepTolerance_Set")]
	public class GlyphPhysics2DLinearSleepTolerance: GlyphOp
	{
		public float local_linearSleepTolerance;
		[GlyphDataSocket(typeof(float), true, "linearSleepTolerance","local_linearSleepTolerance", false, true, false)]
		public GlyphDataSocket linearSleepToleranceSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (linearSleepToleranceSocket.isItemActive)
			{
				local_linearSleepTolerance = (float)linearSleepToleranceSocket.GetData<float>(); 
			}
			// This is assigned on every run. With an inactive socket and the field left at its
			// default, 0 is written over the engine's current setting.
			UnityEngine.Physics2D.linearSleepTolerance = local_linearSleepTolerance;
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "linearSleepTolerance\r\n\r\nA rigid-body cannot sleep if its linear velocity is above this tolerance.\r\n\r\n";
		}
	}
}
