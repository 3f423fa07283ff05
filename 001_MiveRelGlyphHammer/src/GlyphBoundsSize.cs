/*
 * Execution node that resizes a float Bounds around its fixed centre. Execute copies the connected
 * box, applies the size input and continues via base.Execute. The result plug then returns the
 * resized copy rather than the upstream value.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Bounds),
                typeof(UnityEngine.Vector3))]
    [GlyphNode("Bounds/Size", 100, 100, 0, 8, 0,
                20, 0, false, false, false, true, null,
                functionSignature: "Size_Set")]
    public class GlyphBoundsSize : GlyphOp
    {
        public UnityEngine.Bounds _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Bounds), true, "Bounds", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.Bounds), "ResultGetData", true, "Bounds")]
        public GlyphDataPlug result;
        /// <summary>
        /// Size to apply; the socket attribute below names this field by the string "local_size".
        /// </summary>
        public UnityEngine.Vector3 local_size;
        [GlyphDataSocket(typeof(UnityEngine.Vector3), true,
                    "size", "local_size", false,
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
                         .GetData<UnityEngine.Bounds>();
            // If the size socket is inactive, the previously held local_size is applied.
            if (sizeSocket.isItemActive)
            {
                local_size = sizeSocket
                             .GetData<UnityEngine.Vector3>();
            }
            // The centre stays put and the extents become half the size, so centre (0,0,0) with
            // size (4,2,6) spans from (-2,-1,-3) to (2,1,3).
            _refTarget.size = local_size;


            return base.Execute(addl);
        }



        public override string GetTooltip()
        {
            return "size" + "\r\n\r\n" + "The total size of the box. This is always twice as large as the extents." + "\r\n\r\n";
        }

    }

}
