/*
 * Graph node with a single float output that reports Unity's Time.realtimeSinceStartup. The value
 * is read fresh each time the plug pulls it through the getter named in its attribute.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(new Type[] { typeof(float)})]
    [GlyphNode("Time/RealtimeSinceStartup", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RealtimeSinceStartup_Get")]
    public class GlyphTimeRealtimeSinceStartup_Get  : GlyphNoOp
    {
		[GlyphDataPlug(typeof(float), getDataName: "realtimeSinceStartup_GetData", hasPriority: true, label: "realtimeSinceStartup")]
		public GlyphDataPlug realtimeSinceStartupPlug;
		// Boxes the float. Unlike scaled game time, this value is not affected by timeScale.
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
