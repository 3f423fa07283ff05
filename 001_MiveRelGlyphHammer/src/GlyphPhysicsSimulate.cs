/*
 * Advances the physics scene by a time step and then continues through the base execution. The
 * step comes from the step socket when it is active, and otherwise from the last stored step.
 */
using gs = MiveRel.GlyphHammer;
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// void Physics.Simulate(float step)
    /// 
    /// Simulate physics in the scene.
    /// 
    /// stepThe time to advance physics by.
    /// </summary>
    [gs.GlyphSupportsPlug(new Type[] { typeof(float) })]
	[gs.GlyphNode("Physics/Physics/Simulate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Simulate (step)")]
	public class GlyphPhysicsSimulate:GlyphOp
	{
		// Keeps its value between executions and starts at zero, so with no active input the call
		// advances time by zero.
		public float local_step;
		[gs.GlyphDataSocket(typeof(float), true, "step", "local_step", false, true, false)]
		public GlyphDataSocket stepSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
 			if (stepSocket.isItemActive)
			{
				local_step = stepSocket.GetData<float>();
			}
 			// The step runs before base.Execute is reached.
 			Physics.Simulate(local_step);
 			return base.Execute(addl);
        }
		public override string GetTooltip()
		{
			return "Void Physics.Simulate(Float step)\r\n"+
			"\r\n"+
			"Simulate physics in the scene.\r\n"+
			"\r\n"+
			"stepThe time to advance physics by.\r\n"+
			""
			;
		}
    }
}
