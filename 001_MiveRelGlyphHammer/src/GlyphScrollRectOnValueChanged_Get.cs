/*
 * Exposes a ScrollRect's onValueChanged event object as a data output on a non-executing node. The
 * plug's attribute names onValueChanged_GetData as its getter, and that method reads the
 * ScrollRect from the required socket and returns the event object it currently holds.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("UI/ScrollRect/OnValueChanged",100,100, functionSignature = "OnValueChanged_Get")]
    [GlyphSupportsPlug(typeof(ScrollRect))]
    [GlyphSupportsSocket(typeof(ScrollRect.ScrollRectEvent))]
    public class GlyphScrollRectOnValueChanged_Get : GlyphNoOp
    {
        public ScrollRect _refTarget;
        [GlyphDataSocket(typeof(ScrollRect), label: "ScrollRect", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// getDataName refers to the method below by its name as a string, so renaming that method
        /// means updating this string too.
        /// </summary>
        [GlyphDataPlug(typeof(ScrollRect.ScrollRectEvent), getDataName: "onValueChanged_GetData", label: "onValueChanged")]
        public GlyphDataPlug onValueChangedPlug;
        /// <summary>
        /// Reads the target on every call instead of caching it. Throws GlyphInvalidDataException
        /// when the ScrollRect socket is inactive, and overwrites _refTarget as a side effect.
        /// </summary>
        public object onValueChanged_GetData()
        {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<ScrollRect>();
            return _refTarget.onValueChanged;
        }

        public override string GetTooltip()
        {
            return @"onValueChanged

Callback executed when the position of the child changes.

";
        }
    }
}
