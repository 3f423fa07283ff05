/*
 * Graph node offering Unity's Time.smoothDeltaTime as a float output. The value is fetched by the
 * getter the plug attribute names whenever a connected node asks for it.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(new Type[] { typeof(float)})]
    [GlyphNode("Time/SmoothDeltaTime", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SmoothDeltaTime_Get")]
    public class GlyphTimeSmoothDeltaTime_Get  : GlyphNoOp
    {
		[GlyphDataPlug(typeof(float), getDataName: "smoothDeltaTime_GetData", hasPriority: true, label: "smoothDeltaTime")]
		public GlyphDataPlug smoothDeltaTimePlug;
		// Returns the boxed float without caching, so each pull sees the current value.
		public object smoothDeltaTime_GetData()
		{
			return Time.smoothDeltaTime;
		}
        public override string GetTooltip()
        {
return 
@"smoothDeltaTime

A smoothed out Time.deltaTime (Read Only).

";
        }
    }
}
