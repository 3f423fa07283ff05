/*
 * Graph node whose float output reports Unity's Time.unscaledTime. The value is read on demand
 * through the getter the plug attribute names.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(new Type[] { typeof(float)})]
    [GlyphNode("Time/UnscaledTime", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UnscaledTime_Get")]
    public class GlyphTimeUnscaledTime_Get  : GlyphNoOp
    {
		[GlyphDataPlug(typeof(float), getDataName: "unscaledTime_GetData", hasPriority: true, label: "unscaledTime")]
		public GlyphDataPlug unscaledTimePlug;
		// Boxes the float. It keeps advancing when timeScale is 0, unlike Time.time.
		public object unscaledTime_GetData()
		{
			return Time.unscaledTime;
		}
        public override string GetTooltip()
        {
return 
@"unscaledTime

The timeScale-independant time for this frame (Read Only). This is the time in seconds since the start of the game.

";
        }
    }
}
