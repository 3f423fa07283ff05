/*
 * Calls SetLayoutVertical on a ScrollRect when the node executes. The only input is the target
 * from the required ScrollRect socket, and after the call the plugs from base.Execute are
 * returned.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("UI/ScrollRect/SetLayoutVertical",100,100, functionSignature = "SetLayoutVertical ()")]
    [GlyphSupportsPlug(typeof(ScrollRect))]
    public class GlyphScrollRectSetLayoutVertical : GlyphOp
    {
        public ScrollRect _refTarget;
        [GlyphDataSocket(typeof(ScrollRect), label: "ScrollRect", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // An inactive ScrollRect socket makes the node throw GlyphInvalidDataException before
            // SetLayoutVertical runs.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<ScrollRect>();
            _refTarget.SetLayoutVertical();
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void ScrollRect.SetLayoutVertical()

Called by the layout system.

";
        }
    }
}
