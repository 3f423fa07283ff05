/*
 * Runs a RectMask2D's clipping pass on demand as one step of a node graph. Execute gets the mask
 * component from the priority socket, calls PerformClipping on it, and then returns what
 * base.Execute returns. The node has no data outputs.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(RectMask2D) }),
    GlyphNode(path: "UI/RectMask2D/PerformClipping",
        x: 100, y: 100, spacing: 0, functionSignature = "PerformClipping ()")]
    public class GlyphRectMask2DPerformClipping : GlyphOp
    {
        public RectMask2D _refTarget;

        [GlyphDataSocket(
           type: typeof(RectMask2D),
           description: "RectMask2D",
           hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        ///     <para>Void RectMask2D.PerformClipping()
        /// 
        /// See: IClipper.PerformClipping.
        /// </para>
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Without a connected RectMask2D, the step throws GlyphInvalidDataException and no
            // clipping runs.
            if (_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);

            }
            // RectMask2D is a class, so this is the live component, and the call below acts on it
            // directly.
            _refTarget = _refTargetSocket.GetData<RectMask2D>();

            _refTarget.PerformClipping();
            
            // Clipping has finished by the time control passes to base.Execute.
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void RectMask2D.PerformClipping()" + "\r\n" +
                "\r\n" +
                "See: IClipper.PerformClipping." +
                "\r\n" +
                "\r\n";
        }
    }
}
