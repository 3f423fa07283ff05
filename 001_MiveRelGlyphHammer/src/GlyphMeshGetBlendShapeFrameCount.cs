/*
 * Looks up how many frames a blend shape has as an executed step and keeps the count for later
 * reads. Execute requires the mesh socket, refreshes the shape index when its socket is active,
 * and stores Unity's answer in retValue. ResultGetData returns that stored count, so it must
 * follow Execute to be current.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Mesh), typeof(int))]
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNodeAttribute("Mesh/GetBlendShapeFrameCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetBlendShapeFrameCount (shapeIndex)")]
    public class GlyphMeshGetBlendShapeFrameCount : GlyphOp
    {
		public UnityEngine.Mesh _refTarget;
        
        [GlyphDataSocketAttribute(typeof(UnityEngine.Mesh), true, "Mesh", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataSocketAttribute(typeof(int), true, "shapeIndex", "local_shapeIndex", false, true, false)]
		public GlyphDataSocket shapeIndexSocket;
		/// <summary>
		/// Starts at 0 and keeps the last index read. Unity expects it to lie from 0 to
		/// blendShapeCount minus 1.
		/// </summary>
		public int local_shapeIndex;

        // I am returning a value, and it should be connected to this!

		[GlyphDataPlugAttribute(typeof(int), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;

		public int retValue;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.Mesh>();

			if (shapeIndexSocket.isItemActive)
			{
				local_shapeIndex = shapeIndexSocket.GetData<int>();
			}
			// A shape with three frames, for example at weights 33, 66 and 100, gives 3 here.
			// Frame indices 0 to 2 are then what GetBlendShapeFrameWeight and
			// GetBlendShapeFrameVertices accept.
			retValue = this._refTarget.GetBlendShapeFrameCount(local_shapeIndex);
            return base.Execute(addl);
        }

		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip()
        {
            // Int Mesh.GetBlendShapeFrameCount(Int shapeIndex)

            // Returns the frame count for a blend shape.

            // shapeIndexThe shape index to get frame count from.
            return "Int Mesh.GetBlendShapeFrameCount(Int shapeIndex)\r\n\r\nReturns the frame count for a blend shape.\r\n\r\nshapeIndexThe shape index to get frame count from.\r\n";
        }
    }
}
