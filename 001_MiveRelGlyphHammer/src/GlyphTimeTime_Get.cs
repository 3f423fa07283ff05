/*
 * Graph node whose float output reports Unity's Time.time. The value is read through the getter
 * the plug attribute names each time a connected node pulls it.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(new Type[] { typeof(float)})]
    [GlyphNode("Time/Time", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Time_Get")]
    public class GlyphTimeTime_Get  : GlyphNoOp
    {
		[GlyphDataPlug(typeof(float), getDataName: "time_GetData", hasPriority: true, label: "time")]
		public GlyphDataPlug timePlug;
		// Scaled by timeScale, so it stands still while timeScale is 0.
		public object time_GetData()
		{
			return Time.time;
		}
        public override string GetTooltip()
        {
return 
@"time

The time at the beginning of this frame (Read Only). This is the time in seconds since the start of the game.

";
        }
    }
}
