/*
 * Execution node that moves the lower corner of a BoundsInt while its upper corner stays put.
 * Execute takes a copy of the connected box, applies the min input to it and continues through
 * base.Execute. The result plug then serves the edited copy rather than the upstream box.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.BoundsInt),
                typeof(UnityEngine.Vector3Int))]
    [GlyphNode("BoundsInt/Min", 100, 100, 0, 8, 0,
                20, 0, false, false, false, true, null,
                functionSignature: "Min_Set")]
    public class GlyphBoundsIntMin : GlyphOp
    {
        public UnityEngine.BoundsInt _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.BoundsInt), "ResultGetData", true, "BoundsInt")]
        public GlyphDataPlug result;
        public UnityEngine.Vector3Int local_min;
        [GlyphDataSocket(typeof(UnityEngine.Vector3Int), true,
                    "min", null, false,
           true, false)]
        public GlyphDataSocket minSocket;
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
            // An inactive min socket reuses the previously stored local_min.
            if (minSocket.isItemActive)
            {
                local_min = minSocket
                            .GetData<UnityEngine.Vector3Int>();
            }
            // Min assignment keeps the old max fixed: position (0,0,0) with size (4,4,4) and min
            // set to (1,2,3) becomes position (1,2,3) with size (3,2,1).
            _refTarget.min = local_min;


            return base.Execute(addl);
        }



        public override string GetTooltip()
        {
            return "min" + "\r\n\r\n" + "The minimal point of the box." + "\r\n\r\n";
        }

    }

}
