/*
 * Exposes the pixelsPerUnit of a UnityEngine.UI.Text as a float data output. Each time
 * pixelsPerUnit_GetData is called, it reads the Text from the priority socket and returns the
 * value boxed as object. The class adds no Execute override to its GlyphNoOp base.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.Events;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("UI/Text/PixelsPerUnit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PixelsPerUnit_Get")]
    [GlyphSupportsPlug(new System.Type[] {
        typeof(UnityEngine.UI.Text),
    })]
    [GlyphSupportsSocket(new System.Type[] {
        typeof(float),
    })]

    public class GlyphTextPixelsPerUnit_Get : GlyphNoOp
    {
        public UnityEngine.UI.Text _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // The getter is named here as a string, so the compiler does not check a rename of
        // pixelsPerUnit_GetData against it.
        [GlyphDataPlugAttribute(typeof(float), "pixelsPerUnit_GetData", true, "pixelsPerUnit", false, false)]
        public GlyphDataPlug pixelsPerUnitPlug;
        public object pixelsPerUnit_GetData()
        {
            // When the target socket is not active, the method fails at once with an exception
            // that carries the socket itself.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
            return _refTarget.pixelsPerUnit;
        }


        public override string GetTooltip()
        {
            return "pixelsPerUnit\r\n" +
                   "\r\n" +
                   "(Read Only) Provides information about how fonts are scale to the screen.\r\n" +
                   "\r\n";
        }
    }
}
