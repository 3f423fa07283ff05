/*
 * Execution node that redefines a BoundsInt from two corners in one step. Execute copies the
 * connected box, reads the min and max corner inputs, rebuilds the copy from them and passes
 * control on through base.Execute. The result plug returns the rebuilt copy. Because it only reads
 * the cached field, downstream nodes see the box from the latest execution.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.BoundsInt),
                typeof(UnityEngine.Vector3Int),
                typeof(UnityEngine.Vector3Int))]
    [GlyphNode("BoundsInt/SetMinMax", 100, 100, 0, 8, 0,
                20, 0, false, false, false, true, null,
                functionSignature: "SetMinMax (minPosition, maxPosition)")]
    public class GlyphBoundsIntSetMinMax : GlyphOp
    {
        public UnityEngine.BoundsInt _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.BoundsInt), "ResultGetData", true, "BoundsInt")]
        public GlyphDataPlug result;
        public UnityEngine.Vector3Int local_minPosition;
        [GlyphDataSocket(typeof(UnityEngine.Vector3Int), true,
                    "minPosition", null, false,
           true, false)]
        public GlyphDataSocket minPositionSocket;
        public UnityEngine.Vector3Int local_maxPosition;
        [GlyphDataSocket(typeof(UnityEngine.Vector3Int), true,
                    "maxPosition", null, false,
           true, false)]
        public GlyphDataSocket maxPositionSocket;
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
            // Each corner socket is checked on its own, so one active and one inactive socket mix
            // a fresh corner with the previously stored one.
            if (minPositionSocket.isItemActive)
            {
                local_minPosition = minPositionSocket
                                    .GetData<UnityEngine.Vector3Int>();
            }
            if (maxPositionSocket.isItemActive)
            {
                local_maxPosition = maxPositionSocket
                                    .GetData<UnityEngine.Vector3Int>();
            }
            // Position becomes minPosition and size becomes maxPosition minus minPosition, so min
            // (1,1,1) and max (4,3,2) give size (3,2,1). Nothing of the previous box survives.
            // Corners given the wrong way round, such as min x 4 with max x 1, produce a size x of
            // -3.
            _refTarget.SetMinMax(local_minPosition,
                          local_maxPosition);


            return base.Execute(addl);
        }



        public override string GetTooltip()
        {
            return "Void BoundsInt.SetMinMax(Vector3Int minPosition, Vector3Int maxPosition)" + "\r\n\r\n" + "Sets the bounds to the min and max value of the box." + "\r\n\r\n" + "minPosition" + "\r\n" + "maxPosition" + "\r\n";
        }

    }

}
