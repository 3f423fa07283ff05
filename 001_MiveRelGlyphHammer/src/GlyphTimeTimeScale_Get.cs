/*
 * Graph node whose float output reports Unity's Time.timeScale. It shares the Time/TimeScale menu
 * path with the setter node and is distinguished from it by its functionSignature.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(new Type[] { typeof(float)})]
    [GlyphNode("Time/TimeScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TimeScale_Get")]
    public class GlyphTimeTimeScale_Get  : GlyphNoOp
    {
		[GlyphDataPlug(typeof(float), getDataName: "timeScale_GetData", hasPriority: true, label: "timeScale")]
		public GlyphDataPlug timeScalePlug;
		// Read at pull time, so it reflects any setter node that ran earlier.
		public object timeScale_GetData()
		{
			return Time.timeScale;
		}
        public override string GetTooltip()
        {
return 
@"timeScale

The scale at which the time is passing. This can be used for slow motion effects.

";
        }
    }
}
