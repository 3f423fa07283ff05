/*
 * Runs ScrollRect.OnEndDrag as an executable graph node. Execute reads the target ScrollRect from
 * its required socket and, if the eventData socket is active, refreshes the PointerEventData
 * argument from it. It then calls OnEndDrag and returns whatever execution plugs the base
 * GlyphOp.Execute gives back.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("UI/ScrollRect/OnEndDrag",100,100, functionSignature = "OnEndDrag (eventData)")]
    [GlyphSupportsPlug(typeof(ScrollRect), typeof(PointerEventData))]
    public class GlyphScrollRectOnEndDrag : GlyphOp
    {
        public ScrollRect _refTarget;
        [GlyphDataSocket(typeof(ScrollRect), label: "ScrollRect", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// This field keeps its value between runs. When eventDataSocket is inactive, the event
        /// data read on an earlier run is passed again, or null if nothing was ever read.
        /// </summary>
        public PointerEventData local_eventData;
        [GlyphDataSocket(typeof(PointerEventData), label: "eventData")] public GlyphDataSocket eventDataSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // A missing ScrollRect ends the node with GlyphInvalidDataException before any field
            // changes or any ScrollRect call is made.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<ScrollRect>();
            if(eventDataSocket.isItemActive) {
                local_eventData = eventDataSocket.GetData<PointerEventData>();
            }
            _refTarget.OnEndDrag(this.local_eventData);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void ScrollRect.OnEndDrag(PointerEventData eventData)

Handling for when the content has finished being dragged.

eventData
";
        }
    }
}
