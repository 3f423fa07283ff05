using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Read-only node. The value restarts from the last level load, unlike Time.time.
    /// </summary>
    [GlyphSupportsSocket(new Type[] { typeof(float)})]
    [GlyphNode("Time/TimeSinceLevelLoad", nodeX:100, nodeY:100, xMargin:0, yMargin:8, xSize:0, ySize:20, extraInt:0, repeatedSizing:false, useLocking:false, useOffsetGeometry:false, useCache:true, tooltip:null, functionSignature = "TimeSinceLevelLoad_Get")]
    public class GlyphTimeTimeSinceLevelLoad_Get  : GlyphNoOp
    {
		[GlyphDataPlug(typeof(float), deferToMethod: "timeSinceLevelLoad_GetData", hasPriority: true, itemName: "timeSinceLevelLoad")]
		public GlyphDataPlug timeSinceLevelLoadPlug;
		// Evaluated lazily through the name given in deferToMethod. Renaming this method unbinds
		// the plug.
		public object timeSinceLevelLoad_GetData()
		{
			return Time.timeSinceLevelLoad;
		}
        public override string GetTooltip()
        {
return 
@"timeSinceLevelLoad

The time this frame has started (Read Only). This is the time in seconds since the last level has been loaded.

";
        }
    }
}
