/*
 * Assigns a ScrollRect's onValueChanged event object when the node executes. The target comes from
 * the required ScrollRect socket and the new event object from the optional onValueChanged socket.
 * The base class's execution plugs are returned afterwards. The whole event object is replaced by
 * assignment rather than having a listener added to it.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("UI/ScrollRect/OnValueChanged",100,100, functionSignature = "OnValueChanged_Set")]
    [GlyphSupportsPlug(typeof(ScrollRect), typeof(ScrollRect.ScrollRectEvent))]
    public class GlyphScrollRectOnValueChanged : GlyphOp
    {
        public ScrollRect _refTarget;
        [GlyphDataSocket(typeof(ScrollRect), label: "ScrollRect", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        public ScrollRect.ScrollRectEvent local_onValueChanged;
        [GlyphDataSocket(typeof(ScrollRect.ScrollRectEvent), label: "onValueChanged")] public GlyphDataSocket onValueChangedSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Throws GlyphInvalidDataException if no ScrollRect is connected, before
            // onValueChanged is touched.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<ScrollRect>();
            if(onValueChangedSocket.isItemActive) {
                local_onValueChanged = onValueChangedSocket.GetData<ScrollRect.ScrollRectEvent>();
            }
            // Whatever local_onValueChanged holds is assigned. With the socket inactive, that is
            // the object read on a previous run, or null on a first run.
            _refTarget.onValueChanged= local_onValueChanged;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"onValueChanged

Callback executed when the position of the child changes.

";
        }
    }
}
