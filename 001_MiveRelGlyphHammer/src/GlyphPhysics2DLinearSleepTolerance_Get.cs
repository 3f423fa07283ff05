/*
 * Outputs the current global Physics2D linear sleep tolerance as data. The node has no Execute
 * override, and linearSleepTolerance_GetData reads the live engine value on each call, so it
 * reflects changes made elsewhere, including writes by the setter node above.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Events;

// Namespaces and usings for custom classes should go below this point.



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsSocket(new [] {typeof(float) })]

	
	[GlyphNode("Physics/Physics2D/LinearSleepTolerance", 100, 100,0, 8, 0, 20,0,  false, false, false, true, null,functionSignature="LinearSleepTolerance_Get")]
	public class GlyphPhysics2DLinearSleepTolerance_Get: GlyphNoOp
	{
		[GlyphDataPlug(typeof(float),"linearSleepTolerance_GetData", true, "linearSleepTolerance",false,false)]
		public GlyphDataPlug linearSleepTolerancePlug;
		public object linearSleepTolerance_GetData()
		{
			// Returned as a boxed float, since the getter's return type is object.
			return UnityEngine.Physics2D.linearSleepTolerance;
		}
		public override string GetTooltip()
		{
			return "linearSleepTolerance\r\n\r\nA rigid-body cannot sleep if its linear velocity is above this tolerance.\r\n\r\n";
		}
	}
	
}
