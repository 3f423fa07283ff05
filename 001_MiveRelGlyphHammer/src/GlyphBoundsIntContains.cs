/*
 * Execution node that tests whether an integer point lies inside a BoundsInt. Execute reads the
 * box and the point, stores the answer in retValue and continues through base.Execute.
 * ResultGetData only returns that stored answer, so the result plug reflects the last execution,
 * not the current inputs.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.BoundsInt),
                typeof(UnityEngine.Vector3Int))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("BoundsInt/Contains", 100, 100, 0, 8, 0,
                20, 0, false, false, false, true, null,
                functionSignature: "Contains (position)")]
    public class GlyphBoundsIntContains : GlyphOp
    {
        public UnityEngine.BoundsInt _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.Vector3Int local_position;
        [GlyphDataSocket(typeof(UnityEngine.Vector3Int), true,
                    "position", null, false,
           true, false)]
        public GlyphDataSocket positionSocket;
        /// <summary>
        /// Cached outcome of the last Contains test, read by ResultGetData.
        /// </summary>
        public bool retValue;
        [GlyphDataPlug(typeof(bool),
                "ResultGetData", true,
    "Boolean", false, false)]
        public GlyphDataPlug result;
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
            // An inactive position socket keeps the earlier local_position, which is then tested
            // again.
            if (positionSocket.isItemActive)
            {
                local_position = positionSocket
                                 .GetData<UnityEngine.Vector3Int>();
            }
            // The check includes min and excludes max. With position (0,0,0) and size (2,2,2), the
            // point (1,1,1) is inside but (2,0,0) is not.
            retValue = _refTarget.Contains(
                               local_position);


            return base.Execute(addl);
        }
        public object ResultGetData()
        {
            return retValue;
        }


        public override string GetTooltip()
        {
            return "Bool BoundsInt.Contains(Vector3Int position)" + "\r\n\r\n" + "Is point contained in the bounding box?" + "\r\n\r\n" + "position" + "Point to check." + "\r\n" + "inclusive" + "Whether the max limits are included in the check." + "\r\n" + "Is point contained in the bounding box?" + "\r\n";
        }

    }

}
