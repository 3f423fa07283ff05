/*
 * Provides a ScrollRect's preferredHeight as a float data output on a non-executing node. The plug
 * attribute points by name at preferredHeight_GetData, which reads the ScrollRect socket on each
 * request.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("UI/ScrollRect/PreferredHeight",100,100, functionSignature = "PreferredHeight_Get")]
    [GlyphSupportsPlug(typeof(ScrollRect))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphScrollRectPreferredHeight_Get : GlyphNoOp
    {
        public ScrollRect _refTarget;
        [GlyphDataSocket(typeof(ScrollRect), label: "ScrollRect", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(float), getDataName: "preferredHeight_GetData", label: "preferredHeight")]
        public GlyphDataPlug preferredHeightPlug;
        /// <summary>
        /// Throws GlyphInvalidDataException when no ScrollRect is active. Otherwise it stores the
        /// target in _refTarget and returns preferredHeight boxed as object, so callers receive a
        /// float wrapped in an object.
        /// </summary>
        public object preferredHeight_GetData()
        {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<ScrollRect>();
            return _refTarget.preferredHeight;
        }

        public override string GetTooltip()
        {
            return @"preferredHeight

Called by the layout system.

";
        }
    }
}
