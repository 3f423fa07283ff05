/*
 * Read-only graph node exposing Unity's Time.maximumParticleDeltaTime as a float output. The value
 * is read through the getter named in the plug attribute, so it reflects the setting at the moment
 * a connected node pulls it.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(new Type[] { typeof(float)})]
    [GlyphNode("Time/MaximumParticleDeltaTime", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaximumParticleDeltaTime_Get")]
    public class GlyphTimeMaximumParticleDeltaTime_Get  : GlyphNoOp
    {
		[GlyphDataPlug(typeof(float), getDataName: "maximumParticleDeltaTime_GetData", hasPriority: true, label: "maximumParticleDeltaTime")]
		public GlyphDataPlug maximumParticleDeltaTimePlug;
		// Named by getDataName on the plug. Returns the float boxed as object, with no caching.
		public object maximumParticleDeltaTime_GetData()
		{
			return Time.maximumParticleDeltaTime;
		}
        public override string GetTooltip()
        {
return 
@"maximumParticleDeltaTime

The maximum time a frame can spend on particle updates. If the frame takes longer than this, then updates are split into multiple smaller updates.

";
        }
    }
}
