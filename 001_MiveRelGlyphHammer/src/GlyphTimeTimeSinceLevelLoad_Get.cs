/*
 * Graph node exposing Unity's Time.timeSinceLevelLoad as a float output. The value is read on
 * demand through the getter named in its plug attribute.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(new Type[] { typeof(float)})]
    [GlyphNode("Time/TimeSinceLevelLoad", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TimeSinceLevelLoad_Get")]
    public class GlyphTimeTimeSinceLevelLoad_Get  : GlyphNoOp
    {
		[GlyphDataPlug(typeof(float), getDataName: "timeSinceLevelLoad_GetData", hasPriority: true, label: "timeSinceLevelLoad")]
		public GlyphDataPlug timeSinceLevelLoadPlug;
		// Boxes the float. The value counts from the latest scene load rather than from startup as
		// Time.time does.
		public object timeSinceLevelLoad_GetData()
		{
			return Time.timeSinceLevelLoad;
		}
        public override string GetTooltip()
        {
return 
@"timeSinceLevelLoad

The time this frame has started (Read Only). This is the time in seconds since the last level has been loaded.

";
        }
    }
}
