/*
 * Writes the global Physics.sleepThreshold on every execution, taking the value from the socket
 * when it is active and otherwise reusing the stored field. The change applies to the whole
 * physics scene, not to this node alone.
 */
using gs = MiveRel.GlyphHammer;
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// sleepThreshold
    /// 
    /// The mass-normalized energy threshold, below which objects start going to sleep.
    /// </summary>
    [gs.GlyphSupportsPlug(new Type[] { typeof(float) })]
	[gs.GlyphNode("Physics/Physics/SleepThreshold", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SleepThreshold_Set")]
	public class GlyphPhysicsSleepThreshold:GlyphOp
	{
		// Starts at zero, so executing with no active input sets the global threshold to zero.
		public float local_sleepThreshold;
		[gs.GlyphDataSocket(typeof(float), true, "sleepThreshold", "local_sleepThreshold", false, true, false)]
		public GlyphDataSocket sleepThresholdSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
 			if (sleepThresholdSocket.isItemActive)
			{
				local_sleepThreshold = sleepThresholdSocket.GetData<float>();
			}
 			// Assigned even when the socket is inactive, which replaces any value set elsewhere
 			// with the stored one.
 			Physics.sleepThreshold=local_sleepThreshold;
 			return base.Execute(addl);
        }
		public override string GetTooltip()
		{
			return "sleepThreshold\r\n"+
			"\r\n"+
			"The mass-normalized energy threshold, below which objects start going to sleep.\r\n"+
			"\r\n"+
			""
			;
		}
    }
}
