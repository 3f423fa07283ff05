/*
 * Runs ScrollRect.OnScroll as an executable graph node. Execute requires a connected ScrollRect
 * and optionally refreshes the PointerEventData argument from the data socket. It calls OnScroll
 * with that argument and then returns the plugs produced by the base GlyphOp.Execute.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("UI/ScrollRect/OnScroll",100,100, functionSignature = "OnScroll (data)")]
    [GlyphSupportsPlug(typeof(ScrollRect), typeof(PointerEventData))]
    public class GlyphScrollRectOnScroll : GlyphOp
    {
        public ScrollRect _refTarget;
        [GlyphDataSocket(typeof(ScrollRect), label: "ScrollRect", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        public PointerEventData local_data;
        [GlyphDataSocket(typeof(PointerEventData), label: "data")] public GlyphDataSocket dataSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // An inactive ScrollRect socket raises GlyphInvalidDataException carrying that socket,
            // and nothing else runs.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<ScrollRect>();
            // An inactive data socket leaves local_data unchanged, so an earlier run's event, or
            // null, reaches OnScroll.
            if(dataSocket.isItemActive) {
                local_data = dataSocket.GetData<PointerEventData>();
            }
            _refTarget.OnScroll(this.local_data);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void ScrollRect.OnScroll(PointerEventData data)

See IScrollHandler.OnScroll.

data
";
        }
    }
}
