using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Read-only node for scaled game time. It stops advancing while timeScale is 0.
    /// </summary>
    [GlyphSupportsSocket(new Type[] { typeof(float)})]
    [GlyphNode("Time/Time", nodeX:100, nodeY:100, xMargin:0, yMargin:8, xSize:0, ySize:20, extraInt:0, repeatedSizing:false, useLocking:false, useOffsetGeometry:false, useCache:true, tooltip:null, functionSignature = "Time_Get")]
    public class GlyphTimeTime_Get  : GlyphNoOp
    {
		[GlyphDataPlug(typeof(float), deferToMethod: "time_GetData", hasPriority: true, itemName: "time")]
		public GlyphDataPlug timePlug;
		// Returns the value fixed for the current frame, so repeated pulls within a frame are
		// equal.
		public object time_GetData()
		{
			return Time.time;
		}
        public override string GetTooltip()
        {
return 
@"time

The time at the beginning of this frame (Read Only). This is the time in seconds since the start of the game.

";
        }
    }
}
