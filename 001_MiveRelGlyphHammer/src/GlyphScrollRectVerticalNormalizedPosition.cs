/*
 * Sets a ScrollRect's verticalNormalizedPosition when the node executes. The target comes from the
 * required ScrollRect socket and the float from the optional verticalNormalizedPosition socket.
 * The property is written and the plugs from base.Execute are returned.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("UI/ScrollRect/VerticalNormalizedPosition",100,100, functionSignature = "VerticalNormalizedPosition_Set")]
    [GlyphSupportsPlug(typeof(ScrollRect), typeof(float))]
    public class GlyphScrollRectVerticalNormalizedPosition : GlyphOp
    {
        public ScrollRect _refTarget;
        [GlyphDataSocket(typeof(ScrollRect), label: "ScrollRect", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Holds 0 until the socket first supplies a value, then keeps the last one. An inactive
        /// socket therefore writes 0 on a first run, or the previous value (say 0.75) later.
        /// </summary>
        public float local_verticalNormalizedPosition;
        [GlyphDataSocket(typeof(float), label: "verticalNormalizedPosition", dataFieldName: "local_verticalNormalizedPosition")] public GlyphDataSocket verticalNormalizedPositionSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<ScrollRect>();
            if(verticalNormalizedPositionSocket.isItemActive) {
                // The float is passed to the ScrollRect unchanged, because this node does no
                // clamping or range check of its own.
                local_verticalNormalizedPosition = verticalNormalizedPositionSocket.GetData<float>();
            }
            _refTarget.verticalNormalizedPosition= local_verticalNormalizedPosition;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"verticalNormalizedPosition

The vertical scroll position as a value between 0 and 1, with 0 being at the bottom.

";
        }
    }
}
