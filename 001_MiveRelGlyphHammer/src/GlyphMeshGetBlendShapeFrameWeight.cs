/*
 * Reads the weight of one blend shape frame as an executed step and holds it for other nodes.
 * Execute requires the mesh socket, refreshes the shape and frame indices from whichever sockets
 * are active, stores Unity's result in retValue and continues via the base class. ResultGetData
 * only returns that stored float, so a pull before any Execute yields 0.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Mesh), typeof(int), typeof(int))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNodeAttribute("Mesh/GetBlendShapeFrameWeight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetBlendShapeFrameWeight (shapeIndex, frameIndex)")]
    public class GlyphMeshGetBlendShapeFrameWeight : GlyphOp
    {
		public UnityEngine.Mesh _refTarget;
        
        [GlyphDataSocketAttribute(typeof(UnityEngine.Mesh), true, "Mesh", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataSocketAttribute(typeof(int), true, "shapeIndex", "local_shapeIndex", false, true, false)]
		public GlyphDataSocket shapeIndexSocket;
		/// <summary>
		/// Starts at 0 and persists between runs when its socket is inactive.
		/// </summary>
		public int local_shapeIndex;

        [GlyphDataSocketAttribute(typeof(int), true, "frameIndex", "local_frameIndex", false, true, false)]
		public GlyphDataSocket frameIndexSocket;
		/// <summary>
		/// Indexes frames within the chosen shape, from 0 to the frame count minus 1.
		/// </summary>
		public int local_frameIndex;

        // I am returning a value, and it should be connected to this!

		[GlyphDataPlugAttribute(typeof(float), "ResultGetData", true, "Single", false, false)]
		public GlyphDataPlug result;

		public float retValue;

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

			if (frameIndexSocket.isItemActive)
			{
				local_frameIndex = frameIndexSocket.GetData<int>();
			}
			// A frame's weight is the point at which that frame reaches full effect. A shape with
			// frames at 50 and 100 returns 50 for frame 0 and 100 for frame 1.
			retValue = this._refTarget.GetBlendShapeFrameWeight(local_shapeIndex, local_frameIndex);
            return base.Execute(addl);
        }

		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip()
        {
            // Float Mesh.GetBlendShapeFrameWeight(Int shapeIndex, Int frameIndex)

            // Returns the weight of a blend shape frame.

            // shapeIndexThe shape index of the frame.
            // frameIndexThe frame index to get the weight from.
            return "Float Mesh.GetBlendShapeFrameWeight(Int shapeIndex, Int frameIndex)\r\n\r\nReturns the weight of a blend shape frame.\r\n\r\nshapeIndexThe shape index of the frame.\r\nframeIndexThe frame index to get the weight from.\r\n";
        }
    }
}
