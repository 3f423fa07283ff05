using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Read-only node for time that ignores timeScale. It keeps counting while timeScale is 0.
    /// </summary>
    [GlyphSupportsSocket(new Type[] { typeof(float)})]
    [GlyphNode("Time/UnscaledTime", nodeX:100, nodeY:100, xMargin:0, yMargin:8, xSize:0, ySize:20, extraInt:0, repeatedSizing:false, useLocking:false, useOffsetGeometry:false, useCache:true, tooltip:null, functionSignature = "UnscaledTime_Get")]
    public class GlyphTimeUnscaledTime_Get  : GlyphNoOp
    {
		[GlyphDataPlug(typeof(float), deferToMethod: "unscaledTime_GetData", hasPriority: true, itemName: "unscaledTime")]
		public GlyphDataPlug unscaledTimePlug;
		// The plug attribute refers to this method by name, so keep the two in step.
		public object unscaledTime_GetData()
		{
			return Time.unscaledTime;
		}
        public override string GetTooltip()
        {
return 
@"unscaledTime

The timeScale-independant time for this frame (Read Only). This is the time in seconds since the start of the game.

";
        }
    }
}
