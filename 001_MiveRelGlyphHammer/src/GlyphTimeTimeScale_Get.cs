using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Read-only node for the global time scale, which may have been changed by the setter node.
    /// </summary>
    [GlyphSupportsSocket(new Type[] { typeof(float)})]
    [GlyphNode("Time/TimeScale", nodeX:100, nodeY:100, xMargin:0, yMargin:8, xSize:0, ySize:20, extraInt:0, repeatedSizing:false, useLocking:false, useOffsetGeometry:false, useCache:true, tooltip:null, functionSignature = "TimeScale_Get")]
    public class GlyphTimeTimeScale_Get  : GlyphNoOp
    {
		[GlyphDataPlug(typeof(float), deferToMethod: "timeScale_GetData", hasPriority: true, itemName: "timeScale")]
		public GlyphDataPlug timeScalePlug;
		// Reads the live value on each pull. Nothing is cached in a field.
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
