/*
 * Supplies a ScrollRect's verticalNormalizedPosition as a float data output on a non-executing
 * node. The getter named in the plug attribute looks up the target from its socket whenever the
 * value is read.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("UI/ScrollRect/VerticalNormalizedPosition",100,100, functionSignature = "VerticalNormalizedPosition_Get")]
    [GlyphSupportsPlug(typeof(ScrollRect))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphScrollRectVerticalNormalizedPosition_Get : GlyphNoOp
    {
        public ScrollRect _refTarget;
        [GlyphDataSocket(typeof(ScrollRect), label: "ScrollRect", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(float), getDataName: "verticalNormalizedPosition_GetData", label: "verticalNormalizedPosition")]
        public GlyphDataPlug verticalNormalizedPositionPlug;
        /// <summary>
        /// Fails with GlyphInvalidDataException when the ScrollRect socket is inactive. Otherwise
        /// it stores the target in _refTarget and returns verticalNormalizedPosition boxed as
        /// object.
        /// </summary>
        public object verticalNormalizedPosition_GetData()
        {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<ScrollRect>();
            return _refTarget.verticalNormalizedPosition;
        }

        public override string GetTooltip()
        {
            return @"verticalNormalizedPosition

The vertical scroll position as a value between 0 and 1, with 0 being at the bottom.

";
        }
    }
}
