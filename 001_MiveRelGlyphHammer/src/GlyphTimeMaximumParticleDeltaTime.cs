/*
 * Graph node that sets Unity's Time.maximumParticleDeltaTime from a float input on each execution,
 * then hands control on through the base execution. When the socket is active its value first
 * overwrites the stored field, and that field is then written into Time.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(float)})]
    [GlyphNode("Time/MaximumParticleDeltaTime", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaximumParticleDeltaTime_Set")]
    public class GlyphTimeMaximumParticleDeltaTime  : GlyphOp
    {
        
        // Used directly when the socket is inactive. Because it is kept between runs, a value
        // taken from the socket once is reapplied on later runs that lack input.
        public float local_maximumParticleDeltaTime;
		[GlyphDataSocket(typeof(float), hasPriority: true,  label: "maximumParticleDeltaTime", dataFieldName: "local_maximumParticleDeltaTime")]
		public GlyphDataSocket maximumParticleDeltaTimeSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			if(maximumParticleDeltaTimeSocket.isItemActive){
			    local_maximumParticleDeltaTime = maximumParticleDeltaTimeSocket.GetData<float>();
			}


            Time.maximumParticleDeltaTime = local_maximumParticleDeltaTime;

			return base.Execute(addl);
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
