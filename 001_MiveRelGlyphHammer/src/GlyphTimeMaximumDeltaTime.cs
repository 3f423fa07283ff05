/*
 * Graph node that writes a float into Unity's Time.maximumDeltaTime each time it executes, then
 * returns whatever the base execution yields. The value comes from the maximumDeltaTime socket
 * when that socket is active, and otherwise from the stored field.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(float)})]
    [GlyphNode("Time/MaximumDeltaTime", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaximumDeltaTime_Set")]
    public class GlyphTimeMaximumDeltaTime  : GlyphOp
    {
        
        // Fallback value that persists between runs, so an inactive socket reapplies the last
        // stored or serialized number.
        public float local_maximumDeltaTime;
		[GlyphDataSocket(typeof(float), hasPriority: true,  label: "maximumDeltaTime", dataFieldName: "local_maximumDeltaTime")]
		public GlyphDataSocket maximumDeltaTimeSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			if(maximumDeltaTimeSocket.isItemActive){
			    local_maximumDeltaTime = maximumDeltaTimeSocket.GetData<float>();
			}


            Time.maximumDeltaTime = local_maximumDeltaTime;

			return base.Execute(addl);
        }

        public override string GetTooltip()
        {
return 
@"maximumDeltaTime

The maximum time a frame can take. Physics and other fixed frame rate updates (like MonoBehaviour's MonoBehaviour.FixedUpdate).

";
        }
    }
}
