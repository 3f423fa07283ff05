/*
 * Sets a ScrollRect's verticalScrollbarSpacing when the node executes. It reads the required
 * ScrollRect and the optional float spacing from their sockets, assigns the property, and returns
 * the base GlyphOp.Execute plugs.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("UI/ScrollRect/VerticalScrollbarSpacing",100,100, functionSignature = "VerticalScrollbarSpacing_Set")]
    [GlyphSupportsPlug(typeof(ScrollRect), typeof(float))]
    public class GlyphScrollRectVerticalScrollbarSpacing : GlyphOp
    {
        public ScrollRect _refTarget;
        [GlyphDataSocket(typeof(ScrollRect), label: "ScrollRect", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Starts at 0 and is updated only while its socket is active. For example, after 4 has
        /// been read once, later runs with the socket inactive assign 4 again.
        /// </summary>
        public float local_verticalScrollbarSpacing;
        [GlyphDataSocket(typeof(float), label: "verticalScrollbarSpacing", dataFieldName: "local_verticalScrollbarSpacing")] public GlyphDataSocket verticalScrollbarSpacingSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // If no ScrollRect is connected, GlyphInvalidDataException is thrown before
            // verticalScrollbarSpacing is assigned.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<ScrollRect>();
            if(verticalScrollbarSpacingSocket.isItemActive) {
                local_verticalScrollbarSpacing = verticalScrollbarSpacingSocket.GetData<float>();
            }
            _refTarget.verticalScrollbarSpacing= local_verticalScrollbarSpacing;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"verticalScrollbarSpacing

The space between the scrollbar and the viewport.

";
        }
    }
}
