/*
 * Calls SetLayoutHorizontal on a ScrollRect when the node executes. The node takes no input
 * besides the target from its single required socket, and it returns the base class's execution
 * plugs after the call.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("UI/ScrollRect/SetLayoutHorizontal",100,100, functionSignature = "SetLayoutHorizontal ()")]
    [GlyphSupportsPlug(typeof(ScrollRect))]
    public class GlyphScrollRectSetLayoutHorizontal : GlyphOp
    {
        public ScrollRect _refTarget;
        [GlyphDataSocket(typeof(ScrollRect), label: "ScrollRect", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Without an active ScrollRect socket the node throws GlyphInvalidDataException, and
            // SetLayoutHorizontal is skipped.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<ScrollRect>();
            _refTarget.SetLayoutHorizontal();
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void ScrollRect.SetLayoutHorizontal()

Called by the layout system.

";
        }
    }
}
