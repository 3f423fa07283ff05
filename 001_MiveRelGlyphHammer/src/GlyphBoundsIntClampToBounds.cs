/*
 * Execution node that shrinks a BoundsInt to fit inside a second box. Execute reads both inputs,
 * clamps the node's own copy of the target and hands control on through base.Execute.
 * ResultGetData later exposes that clamped copy on the result plug, so reads before an execution
 * see whatever the field held before.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.BoundsInt),
                typeof(UnityEngine.BoundsInt))]
    [GlyphNode("BoundsInt/ClampToBounds", 100, 100, 0, 8, 0,
                20, 0, false, false, false, true, null,
                functionSignature: "ClampToBounds (bounds)")]
    public class GlyphBoundsIntClampToBounds : GlyphOp
    {
        public UnityEngine.BoundsInt _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Returns the box as left by the most recent Execute, boxed as object.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.BoundsInt), "ResultGetData", true, "BoundsInt")]
        public GlyphDataPlug result;
        public UnityEngine.BoundsInt local_bounds;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true,
                    "bounds", null, false,
           true, false)]
        public GlyphDataSocket boundsSocket;
        public override GlyphExecutionPlug[]
        Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(
                            _refTargetSocket);
            }
            _refTarget = _refTargetSocket
                         .GetData<UnityEngine.BoundsInt>();
            // An inactive bounds socket leaves local_bounds at the value it already holds, so the
            // clamp reuses the last box it was given.
            if (boundsSocket.isItemActive)
            {
                local_bounds = boundsSocket
                               .GetData<UnityEngine.BoundsInt>();
            }
            // Calling this on the field changes _refTarget in place, while the upstream value is
            // untouched because GetData returned a copy. Position is clamped into the outer box,
            // then size is cut to end at its max: position x -2 and size x 5, inside a box
            // spanning 0 to 4, become position x 0 and size x 4.
            _refTarget.ClampToBounds(
               local_bounds);


            return base.Execute(addl);
        }



        public override string GetTooltip()
        {
            return "Void BoundsInt.ClampToBounds(BoundsInt bounds)" + "\r\n\r\n" + "Clamps the position and size of this bounding box to the given bounds." + "\r\n\r\n" + "bounds" + "Bounds to clamp to." + "\r\n";
        }

    }

}
