using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Read-only node. The interval ignores timeScale. For example, at timeScale 0.5 a 20 ms frame
    /// still reads 0.02.
    /// </summary>
    [GlyphSupportsSocket(new Type[] { typeof(float)})]
    [GlyphNode("Time/UnscaledDeltaTime", nodeX:100, nodeY:100, xMargin:0, yMargin:8, xSize:0, ySize:20, extraInt:0, repeatedSizing:false, useLocking:false, useOffsetGeometry:false, useCache:true, tooltip:null, functionSignature = "UnscaledDeltaTime_Get")]
    public class GlyphTimeUnscaledDeltaTime_Get  : GlyphNoOp
    {
		[GlyphDataPlug(typeof(float), deferToMethod: "unscaledDeltaTime_GetData", hasPriority: true, itemName: "unscaledDeltaTime")]
		public GlyphDataPlug unscaledDeltaTimePlug;
		// The method is bound by its name string in the plug attribute above.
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
