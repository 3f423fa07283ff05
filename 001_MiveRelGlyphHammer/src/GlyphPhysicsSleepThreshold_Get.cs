/*
 * Exposes the global Physics.sleepThreshold as a float output with no execution step. It reads the
 * live value on each call, so it reflects changes made by the setter node or by other code.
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
    [gs.GlyphSupportsSocket(new Type[] { typeof(float) })]
	[gs.GlyphNode("Physics/Physics/SleepThreshold", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SleepThreshold_Get")]
	public class GlyphPhysicsSleepThreshold_Get:GlyphNoOp
	{
		[gs.GlyphDataPlug(typeof(float), "sleepThreshold_GetData", true, "sleepThreshold", false, false)]
		public GlyphDataPlug sleepThresholdPlug;
		// The plug attribute above refers to this method by its name as a string; the float is
		// returned boxed as object.
		public object sleepThreshold_GetData(){
 			return Physics.sleepThreshold;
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
