/*
 * Execution node that resizes a BoundsInt while keeping its position corner. Execute copies the
 * connected box, writes the size input into the copy and continues through base.Execute. The
 * result plug then hands out the resized copy.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.BoundsInt),
                typeof(UnityEngine.Vector3Int))]
    [GlyphNode("BoundsInt/Size", 100, 100, 0, 8, 0,
                20, 0, false, false, false, true, null,
                functionSignature: "Size_Set")]
    public class GlyphBoundsIntSize : GlyphOp
    {
        public UnityEngine.BoundsInt _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.BoundsInt), "ResultGetData", true, "BoundsInt")]
        public GlyphDataPlug result;
        public UnityEngine.Vector3Int local_size;
        [GlyphDataSocket(typeof(UnityEngine.Vector3Int), true,
                    "size", null, false,
           true, false)]
        public GlyphDataSocket sizeSocket;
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
            // An inactive size socket leaves local_size at its earlier value, which is then
            // applied again.
            if (sizeSocket.isItemActive)
            {
                local_size = sizeSocket
                             .GetData<UnityEngine.Vector3Int>();
            }
            // Position stays fixed and max follows the new size: position (2,2,2) with size set to
            // (3,1,4) now reaches max (5,3,6).
            _refTarget.size = local_size;


            return base.Execute(addl);
        }



        public override string GetTooltip()
        {
            return "size" + "\r\n\r\n" + "The total size of the box." + "\r\n\r\n";
        }

    }

}
