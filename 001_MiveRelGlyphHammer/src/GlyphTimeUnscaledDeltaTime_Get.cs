/*
 * Graph node exposing Unity's Time.unscaledDeltaTime as a float output. The value is read through
 * the getter named by the plug attribute whenever a connected node pulls it.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(new Type[] { typeof(float)})]
    [GlyphNode("Time/UnscaledDeltaTime", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UnscaledDeltaTime_Get")]
    public class GlyphTimeUnscaledDeltaTime_Get  : GlyphNoOp
    {
		[GlyphDataPlug(typeof(float), getDataName: "unscaledDeltaTime_GetData", hasPriority: true, label: "unscaledDeltaTime")]
		public GlyphDataPlug unscaledDeltaTimePlug;
		// Boxes the float. It ignores timeScale, so it keeps reporting real frame intervals even
		// while scaled time is paused.
		public object unscaledDeltaTime_GetData()
		{
			return Time.unscaledDeltaTime;
		}
        public override string GetTooltip()
        {
return 
@"unscaledDeltaTime

The timeScale-independent interval in seconds from the last frame to the current one (Read Only).

";
        }
    }
}
