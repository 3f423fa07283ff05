/*
 * Supplies a ScrollRect's scrollSensitivity as a float data output on a non-executing node. The
 * getter named in the plug attribute fetches the target from its socket each time the value is
 * read.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("UI/ScrollRect/ScrollSensitivity",100,100, functionSignature = "ScrollSensitivity_Get")]
    [GlyphSupportsPlug(typeof(ScrollRect))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphScrollRectScrollSensitivity_Get : GlyphNoOp
    {
        public ScrollRect _refTarget;
        [GlyphDataSocket(typeof(ScrollRect), label: "ScrollRect", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(float), getDataName: "scrollSensitivity_GetData", label: "scrollSensitivity")]
        public GlyphDataPlug scrollSensitivityPlug;
        /// <summary>
        /// Throws GlyphInvalidDataException when the ScrollRect socket is inactive. Otherwise it
        /// records the target in _refTarget and returns scrollSensitivity boxed as object.
        /// </summary>
        public object scrollSensitivity_GetData()
        {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<ScrollRect>();
            return _refTarget.scrollSensitivity;
        }

        public override string GetTooltip()
        {
            return @"scrollSensitivity

The sensitivity to scroll wheel and track pad scroll events.

";
        }
    }
}
