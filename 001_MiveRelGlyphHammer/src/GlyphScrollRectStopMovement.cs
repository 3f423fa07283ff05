/*
 * Calls StopMovement on a ScrollRect as an executable node. It takes no argument besides the
 * target read from the required ScrollRect socket, and it returns the base GlyphOp.Execute plugs
 * once the call is made.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("UI/ScrollRect/StopMovement",100,100, functionSignature = "StopMovement ()")]
    [GlyphSupportsPlug(typeof(ScrollRect))]
    public class GlyphScrollRectStopMovement : GlyphOp
    {
        public ScrollRect _refTarget;
        [GlyphDataSocket(typeof(ScrollRect), label: "ScrollRect", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Throws GlyphInvalidDataException when the ScrollRect socket is inactive, so
            // StopMovement runs only on a connected target.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<ScrollRect>();
            _refTarget.StopMovement();
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void ScrollRect.StopMovement()

Sets the velocity to zero on both axes so the content stops moving.

";
        }
    }
}
