/*
 * Data node that reports a Text's resizeTextMaxSize as an int. Every call to
 * resizeTextMaxSize_GetData resolves the Text from the priority socket again, so it uses whatever
 * Text the socket yields at that moment.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.Events;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("UI/Text/ResizeTextMaxSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ResizeTextMaxSize_Get")]
    [GlyphSupportsPlug(new System.Type[] {
        typeof(UnityEngine.UI.Text),
    })]
    [GlyphSupportsSocket(new System.Type[] {
        typeof(int),
    })]

    public class GlyphTextResizeTextMaxSize_Get : GlyphNoOp
    {
        public UnityEngine.UI.Text _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlugAttribute(typeof(int), "resizeTextMaxSize_GetData", true, "resizeTextMaxSize", false, false)]
        public GlyphDataPlug resizeTextMaxSizePlug;
        public object resizeTextMaxSize_GetData()
        {
            // An inactive socket raises GlyphInvalidDataException with that socket attached.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
            // The int comes back boxed as object, so a consumer must unbox it as int, not as float
            // or long.
            return _refTarget.resizeTextMaxSize;
        }


        public override string GetTooltip()
        {
            return "resizeTextMaxSize\r\n" +
                   "\r\n" +
                   "The maximum size the text is allowed to be. 1 = infinitly large.\r\n" +
                   "\r\n";
        }
    }
}
