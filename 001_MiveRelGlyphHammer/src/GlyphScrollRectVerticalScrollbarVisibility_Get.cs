/*
 * Supplies a ScrollRect's verticalScrollbarVisibility as a ScrollRect.ScrollbarVisibility data
 * output on a non-executing node. The plug attribute names verticalScrollbarVisibility_GetData as
 * its getter, and that method reads the ScrollRect from the required socket whenever the value is
 * requested.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("UI/ScrollRect/VerticalScrollbarVisibility",100,100, functionSignature = "VerticalScrollbarVisibility_Get")]
    [GlyphSupportsPlug(typeof(ScrollRect))]
    [GlyphSupportsSocket(typeof(ScrollRect.ScrollbarVisibility))]
    public class GlyphScrollRectVerticalScrollbarVisibility_Get : GlyphNoOp
    {
        public ScrollRect _refTarget;
        [GlyphDataSocket(typeof(ScrollRect), label: "ScrollRect", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(ScrollRect.ScrollbarVisibility), getDataName: "verticalScrollbarVisibility_GetData", label: "verticalScrollbarVisibility")]
        public GlyphDataPlug verticalScrollbarVisibilityPlug;
        /// <summary>
        /// Throws GlyphInvalidDataException if the ScrollRect socket is inactive. Otherwise it
        /// returns the enum value boxed as object, read fresh from the target on every call.
        /// </summary>
        public object verticalScrollbarVisibility_GetData()
        {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<ScrollRect>();
            return _refTarget.verticalScrollbarVisibility;
        }

        public override string GetTooltip()
        {
            return @"verticalScrollbarVisibility

The mode of visibility for the vertical scrollbar.

";
        }
    }
}
