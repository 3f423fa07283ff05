/*
 * Supplies a fixed int through the NeverSleep plug, the same number Unity defines as
 * SleepTimeout.NeverSleep. The node has no sockets and no target, so NeverSleep_GetData cannot
 * fail and gives the same boxed value on every call.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Random = UnityEngine.Random;
namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( "SleepTimeout/NeverSleep", 100, 100, 0, 8, 0, 20, 0,
                         false, false, false, true, null,
                         functionSignature = "NeverSleep_Get"
                         )]
    [GlyphSupportsSocket( typeof(int) )]
    public class GlyphSleepTimeoutNeverSleep_Get : GlyphNoOp
    {
        [GlyphDataPlugAttribute( typeof(int), "NeverSleep_GetData", true, "NeverSleep", false, false )]
        public GlyphDataPlug NeverSleepPlug;


        public object NeverSleep_GetData()
        {
        return -1;
        }


        public override string GetTooltip()
        {
        string tip = "NeverSleep\r\n\r\nPrevent screen dimming.";
        tip += "\r\n\r\n";
        return tip;
        }
    }
}
