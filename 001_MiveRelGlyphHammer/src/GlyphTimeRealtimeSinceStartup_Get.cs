using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Read-only node. realtimeSinceStartup ignores timeScale, so it keeps advancing while the game
    /// is paused with timeScale 0.
    /// </summary>
    [GlyphSupportsSocket(new Type[] { typeof(float)})]
    [GlyphNode("Time/RealtimeSinceStartup", nodeX:100, nodeY:100, xMargin:0, yMargin:8, xSize:0, ySize:20, extraInt:0, repeatedSizing:false, useLocking:false, useOffsetGeometry:false, useCache:true, tooltip:null, functionSignature = "RealtimeSinceStartup_Get")]
    public class GlyphTimeRealtimeSinceStartup_Get  : GlyphNoOp
    {
		[GlyphDataPlug(typeof(float), deferToMethod: "realtimeSinceStartup_GetData", hasPriority: true, itemName: "realtimeSinceStartup")]
		public GlyphDataPlug realtimeSinceStartupPlug;
		// The value is boxed as object because plugs read their data through a string-named
		// method.
		public object realtimeSinceStartup_GetData()
		{
			return Time.realtimeSinceStartup;
		}
        public override string GetTooltip()
        {
return 
@"realtimeSinceStartup

The real time in seconds since the game started (Read Only).

";
        }
    }
}
