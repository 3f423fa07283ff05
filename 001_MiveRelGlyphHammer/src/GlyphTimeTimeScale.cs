/*
 * Graph node that sets Unity's Time.timeScale when it executes, then continues with the base
 * execution result. The float comes from the socket if it is active, otherwise from the stored
 * field.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(float)})]
    [GlyphNode("Time/TimeScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TimeScale_Set")]
    public class GlyphTimeTimeScale  : GlyphOp
    {
        
        // Persists across runs. For example, 0.5 left here makes scaled time pass at half speed,
        // and 0 pauses it, until another value is applied.
        public float local_timeScale;
		[GlyphDataSocket(typeof(float), hasPriority: true,  label: "timeScale", dataFieldName: "local_timeScale")]
		public GlyphDataSocket timeScaleSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			if(timeScaleSocket.isItemActive){
			    local_timeScale = timeScaleSocket.GetData<float>();
			}


            Time.timeScale = local_timeScale;

			return base.Execute(addl);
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
