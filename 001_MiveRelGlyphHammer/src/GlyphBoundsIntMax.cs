/*
 * Execution node that moves the upper corner of a BoundsInt. Execute copies the connected box into
 * _refTarget, overwrites its max from the input socket, then passes control on through
 * base.Execute. The result plug returns that edited copy, and the upstream box is left unchanged
 * because GetData hands back a struct by value.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.BoundsInt),
                typeof(UnityEngine.Vector3Int))]
    [GlyphNode("BoundsInt/Max", 100, 100, 0, 8, 0,
                20, 0, false, false, false, true, null,
                functionSignature: "Max_Set")]
    public class GlyphBoundsIntMax : GlyphOp
    {
        public UnityEngine.BoundsInt _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.BoundsInt), "ResultGetData", true, "BoundsInt")]
        public GlyphDataPlug result;
        public UnityEngine.Vector3Int local_max;
        [GlyphDataSocket(typeof(UnityEngine.Vector3Int), true,
                    "max", null, false,
           true, false)]
        public GlyphDataSocket maxSocket;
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
            // If the max socket is inactive, the last stored local_max is applied again.
            if (maxSocket.isItemActive)
            {
                local_max = maxSocket
                            .GetData<UnityEngine.Vector3Int>();
            }
            // Setting max keeps position and rewrites size as max minus position, so position
            // (1,1,1) with max set to (4,6,4) gives size (3,5,3).
            _refTarget.max = local_max;


            return base.Execute(addl);
        }



        public override string GetTooltip()
        {
            return "max" + "\r\n\r\n" + "The maximal point of the box." + "\r\n\r\n";
        }

    }

}
