/*
 * Supplies a ScrollRect's verticalScrollbarSpacing as a float data output on a non-executing node.
 * verticalScrollbarSpacing_GetData, named by the plug attribute, reads the target from its socket
 * on each call.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("UI/ScrollRect/VerticalScrollbarSpacing",100,100, functionSignature = "VerticalScrollbarSpacing_Get")]
    [GlyphSupportsPlug(typeof(ScrollRect))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphScrollRectVerticalScrollbarSpacing_Get : GlyphNoOp
    {
        public ScrollRect _refTarget;
        [GlyphDataSocket(typeof(ScrollRect), label: "ScrollRect", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(float), getDataName: "verticalScrollbarSpacing_GetData", label: "verticalScrollbarSpacing")]
        public GlyphDataPlug verticalScrollbarSpacingPlug;
        /// <summary>
        /// Throws GlyphInvalidDataException when the ScrollRect socket is inactive. Otherwise it
        /// returns the spacing boxed as object and leaves the target in _refTarget.
        /// </summary>
        public object verticalScrollbarSpacing_GetData()
        {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<ScrollRect>();
            return _refTarget.verticalScrollbarSpacing;
        }

        public override string GetTooltip()
        {
            return @"verticalScrollbarSpacing

The space between the scrollbar and the viewport.

";
        }
    }
}
