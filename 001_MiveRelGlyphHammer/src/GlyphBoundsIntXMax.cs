/*
 * Execution node that sets the upper x edge of a BoundsInt while leaving its other edges alone.
 * Execute copies the connected box, applies the xMax input and continues via base.Execute. After
 * that the result plug serves the edited copy.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.BoundsInt),
                typeof(int))]
    [GlyphNode("BoundsInt/XMax", 100, 100, 0, 8, 0,
                20, 0, false, false, false, true, null,
                functionSignature: "XMax_Set")]
    public class GlyphBoundsIntXMax : GlyphOp
    {
        public UnityEngine.BoundsInt _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.BoundsInt), "ResultGetData", true, "BoundsInt")]
        public GlyphDataPlug result;
        /// <summary>
        /// Stored x edge; the socket attribute below names this field by the string "local_xMax",
        /// so renaming it must update that string.
        /// </summary>
        public int local_xMax;
        [GlyphDataSocket(typeof(int), true,
                    "xMax", "local_xMax", false,
           true, false)]
        public GlyphDataSocket xMaxSocket;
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
            // An inactive xMax socket keeps the previous local_xMax.
            if (xMaxSocket.isItemActive)
            {
                local_xMax = xMaxSocket
                             .GetData<System.Int32>();
            }
            // Only size.x changes, to xMax minus position.x, so position.x 2 with xMax set to 7
            // gives size.x 5.
            _refTarget.xMax = local_xMax;


            return base.Execute(addl);
        }



        public override string GetTooltip()
        {
            return "xMax" + "\r\n\r\n" + "The maximal x point of the box." + "\r\n\r\n";
        }

    }

}
