/*
 * Sets a ScrollRect's scrollSensitivity when the node executes. It reads the target from the
 * required ScrollRect socket and the float from the optional scrollSensitivity socket, writes the
 * property, then returns the execution plugs from base.Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("UI/ScrollRect/ScrollSensitivity",100,100, functionSignature = "ScrollSensitivity_Set")]
    [GlyphSupportsPlug(typeof(ScrollRect), typeof(float))]
    public class GlyphScrollRectScrollSensitivity : GlyphOp
    {
        public ScrollRect _refTarget;
        [GlyphDataSocket(typeof(ScrollRect), label: "ScrollRect", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Starts at 0 and changes only while the socket is active. For example, if 5 is read on
        /// one run and the socket is inactive on the next, 5 is written again; a first run with an
        /// inactive socket writes 0.
        /// </summary>
        public float local_scrollSensitivity;
        [GlyphDataSocket(typeof(float), label: "scrollSensitivity", dataFieldName: "local_scrollSensitivity")] public GlyphDataSocket scrollSensitivitySocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // A missing ScrollRect throws GlyphInvalidDataException before scrollSensitivity is
            // written.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<ScrollRect>();
            if(scrollSensitivitySocket.isItemActive) {
                local_scrollSensitivity = scrollSensitivitySocket.GetData<float>();
            }
            _refTarget.scrollSensitivity= local_scrollSensitivity;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"scrollSensitivity

The sensitivity to scroll wheel and track pad scroll events.

";
        }
    }
}
