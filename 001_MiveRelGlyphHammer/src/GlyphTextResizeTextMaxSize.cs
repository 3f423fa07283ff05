/*
 * Sets resizeTextMaxSize on a UnityEngine.UI.Text when executed. The target socket must be active,
 * or Execute throws before anything else runs. The int socket is optional; when it is inactive,
 * the stored local_resizeTextMaxSize is written instead. Control then continues through
 * base.Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.Events;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("UI/Text/ResizeTextMaxSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ResizeTextMaxSize_Set")]
    [GlyphSupportsPlug(new System.Type[] {
        typeof(UnityEngine.UI.Text),
        typeof(int),
    })]

    public class GlyphTextResizeTextMaxSize : GlyphOp
    {
        public UnityEngine.UI.Text _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // This value persists between runs: after one run reads 24 from the socket, a later run
        // with that socket inactive writes 24 again.
        public int local_resizeTextMaxSize;
        [GlyphDataSocket(typeof(int), true, "resizeTextMaxSize", "local_resizeTextMaxSize", false, true, false)]
        public GlyphDataSocket resizeTextMaxSizeSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();


            if (resizeTextMaxSizeSocket.isItemActive)
            {
                local_resizeTextMaxSize = resizeTextMaxSizeSocket.GetData<int>();
            }

            // The value is assigned as given; no clamping against resizeTextMinSize happens here.
            _refTarget.resizeTextMaxSize = local_resizeTextMaxSize;

            return(base.Execute(addl));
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
