/*
 * Runs ScrollRect.OnInitializePotentialDrag as an executable graph node. Execute fetches the
 * target ScrollRect from the required socket and takes a fresh PointerEventData from the optional
 * eventData socket when that socket is active. It then makes the call and returns the base class's
 * execution plugs. The ScrollRect is fetched before the event data, so a missing target fails
 * first.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("UI/ScrollRect/OnInitializePotentialDrag",100,100, functionSignature = "OnInitializePotentialDrag (eventData)")]
    [GlyphSupportsPlug(typeof(ScrollRect), typeof(PointerEventData))]
    public class GlyphScrollRectOnInitializePotentialDrag : GlyphOp
    {
        public ScrollRect _refTarget;
        [GlyphDataSocket(typeof(ScrollRect), label: "ScrollRect", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        public PointerEventData local_eventData;
        [GlyphDataSocket(typeof(PointerEventData), label: "eventData")] public GlyphDataSocket eventDataSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // With no active ScrollRect socket the node throws GlyphInvalidDataException, and
            // OnInitializePotentialDrag is never reached.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<ScrollRect>();
            // Leaving this socket inactive keeps local_eventData from the previous run, or null on
            // the first run, and that value is what gets passed.
            if(eventDataSocket.isItemActive) {
                local_eventData = eventDataSocket.GetData<PointerEventData>();
            }
            _refTarget.OnInitializePotentialDrag(this.local_eventData);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void ScrollRect.OnInitializePotentialDrag(PointerEventData eventData)

See: IInitializePotentialDragHandler.OnInitializePotentialDrag.

eventData
";
        }
    }
}
