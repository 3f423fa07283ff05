using System;
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{

    /// <summary>
    /// This node offers the scaled vector to other nodes through its result plug.
    /// </summary>
    [GlyphSupportsPlug(typeof(Vector2Int), typeof(Vector2Int))]

    // returns Vector2Int


    // Scale (Vector2Int scale)
    //
    // Multiplies every component of this vector by the same component of scale.
    //
    // scale

    [GlyphNode("Vector2Int/Scale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Scale (scale)")]
    public class GlyphVector2IntScale_1 : GlyphOp
    {
                            // --- Exposed Data ---

        // --- Instance Data    ---

        public Vector2Int _refTarget;
        public Vector2Int local_scale;

        // --- Sockets ---

        [GlyphDataSocket(typeof(Vector2Int), true, "Vector2Int", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(Vector2Int), "ResultGetData", true, "Vector2Int")]
        public GlyphDataPlug result;

        [GlyphDataSocket(typeof(Vector2Int), true, "scale", null, false, true, false)]
        public GlyphDataSocket scaleSocket;

        // --- Plugs ---

        // --- Node methods ---

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The target vector is required, and a missing one throws before the scale is read.
            if (_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Vector2Int>();

            // An inactive scale keeps its last value, which is zero by default and would zero
            // every component.
            if (scaleSocket.isItemActive == true)
            {
                local_scale = scaleSocket.GetData<Vector2Int>();
            }


            // The product is written into the _refTarget field, for example (2, 3) scaled by (4,
            // 5) becomes (8, 15).
            _refTarget.Scale(local_scale);

            return base.Execute(addl);
        }

        // Tooltip

        public override string GetTooltip()
        {
            return "Void Vector2Int.Scale(Vector2Int scale)\r\n" + "\r\n" + "Multiplies every component of this vector by the same component of scale.\r\n" +
                "\r\nscale" +
                "\r\n";
        }
    }
}
