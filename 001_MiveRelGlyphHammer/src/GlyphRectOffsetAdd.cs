/*
 * Grows a Rect by the border sizes of a RectOffset and stores the enlarged Rect in retValue, which
 * the result plug returns through ResultGetData. The RectOffset comes from its own socket and is
 * only read. The Rect comes from the rect socket.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(RectOffset), typeof(Rect))]  
    [GlyphSupportsSocket(typeof(Rect))]  
    [GlyphNodeAttribute("RectOffset/Add", 100, 100, 0, 0x8, 0, 0x14, 0, false, false, false, true, null, functionSignature="Add (rect)")]
    public class GlyphRectOffsetAdd: GlyphOp
    {
        [GlyphDataSocket(typeof(RectOffset), true, "RectOffset", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public RectOffset _refTarget;
        public Rect local_rect;
        public Rect retValue;
        [GlyphDataSocket(typeof(Rect), true, "rect")]
        public GlyphDataSocket rectSocket;


        [GlyphDataPlug(typeof(Rect), "ResultGetData", true, "Rect", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (_refTargetSocket.isItemActive == false) 
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }  
            _refTarget = _refTargetSocket.GetData<RectOffset>();
            // If the rect socket is inactive, local_rect keeps its previous value, an all-zero
            // Rect before any input, and the offsets are added to that.
            if (rectSocket.isItemActive) {
                local_rect = rectSocket.GetData<UnityEngine.Rect>();
            }
            // Add pushes every edge outward. For example, left 2, right 3, top 1 and bottom 4 turn
            // a Rect at (10, 10) sized 20 by 20 into one at (8, 9) sized 25 by 25.
            retValue = _refTarget.Add(local_rect);
            return base.Execute(addl);
        }

        /// <summary>
        /// Returns the Rect from the latest Execute, or a default all-zero Rect if none has run.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip () {
            return @"Rect RectOffset.Add(Rect rect)

Add the border offsets to a rect.

rect
";
        }
    }
}
