/*
 * Provides a ScrollRect's preferredWidth as a float data output on a non-executing node.
 * preferredWidth_GetData, named in the plug attribute, looks up the ScrollRect from its socket
 * whenever the value is read.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("UI/ScrollRect/PreferredWidth",100,100, functionSignature = "PreferredWidth_Get")]
    [GlyphSupportsPlug(typeof(ScrollRect))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphScrollRectPreferredWidth_Get : GlyphNoOp
    {
        public ScrollRect _refTarget;
        [GlyphDataSocket(typeof(ScrollRect), label: "ScrollRect", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(float), getDataName: "preferredWidth_GetData", label: "preferredWidth")]
        public GlyphDataPlug preferredWidthPlug;
        /// <summary>
        /// Fails with GlyphInvalidDataException if the ScrollRect socket is inactive. Otherwise it
        /// returns the current preferredWidth boxed as object, so no value is cached between reads.
        /// </summary>
        public object preferredWidth_GetData()
        {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<ScrollRect>();
            return _refTarget.preferredWidth;
        }

        public override string GetTooltip()
        {
            return @"preferredWidth

Called by the layout system.

";
        }
    }
}
