/*
 * Execution node that measures how far a point lies outside a float Bounds. Execute reads the box
 * and the point, stores the squared distance in retValue and moves on through base.Execute.
 * ResultGetData returns only that stored number, so it reflects the latest execution.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Bounds),
                typeof(UnityEngine.Vector3))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("Bounds/SqrDistance", 100, 100, 0, 8, 0,
                20, 0, false, false, false, true, null,
                functionSignature: "SqrDistance (point)")]
    public class GlyphBoundsSqrDistance : GlyphOp
    {
        public UnityEngine.Bounds _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Bounds), true, "Bounds", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Point to measure; the socket attribute below names this field by the string
        /// "local_point".
        /// </summary>
        public UnityEngine.Vector3 local_point;
        [GlyphDataSocket(typeof(UnityEngine.Vector3), true,
                    "point", "local_point", false,
           true, false)]
        public GlyphDataSocket pointSocket;
        public float retValue;
        [GlyphDataPlug(typeof(float),
                "ResultGetData", true,
    "Single", false, false)]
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
                         .GetData<UnityEngine.Bounds>();
            // An inactive point socket reuses the last stored local_point.
            if (pointSocket.isItemActive)
            {
                local_point = pointSocket
                              .GetData<UnityEngine.Vector3>();
            }
            // Points inside or on the box give 0; otherwise the gap to the nearest face is
            // squared. For example, centre (0,0,0) with size (2,2,2) and point (5,0,0) leaves a
            // gap of 4 and a result of 16.
            retValue = _refTarget.SqrDistance(
                               local_point);


            return base.Execute(addl);
        }
        public object ResultGetData()
        {
            return retValue;
        }


        public override string GetTooltip()
        {
            return "Float Bounds.SqrDistance(Vector3 point)" + "\r\n\r\n" + "The smallest squared distance between the point and this bounding box." + "\r\n\r\n" + "point" + "\r\n";
        }

    }

}
