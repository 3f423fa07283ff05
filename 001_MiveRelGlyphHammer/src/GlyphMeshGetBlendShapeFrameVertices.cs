/*
 * Reads the vertex, normal and tangent offsets stored in one blend shape frame. Execute requires
 * the mesh socket, refreshes the shape index, frame index and three delta arrays from whichever
 * sockets are active, then has Unity fill those arrays. It has no result plug; the filled arrays
 * stay in the local_delta fields, which keep their contents and references between runs.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Mesh), typeof(int), typeof(int), typeof(Vector3), typeof(Vector3), typeof(Vector3))]
    [GlyphNodeAttribute("Mesh/GetBlendShapeFrameVertices", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetBlendShapeFrameVertices (shapeIndex, frameIndex, deltaVertices, deltaNormals, deltaTangents)")]
    public class GlyphMeshGetBlendShapeFrameVertices : GlyphOp
    {
		public UnityEngine.Mesh _refTarget;
        
        [GlyphDataSocketAttribute(typeof(UnityEngine.Mesh), true, "Mesh", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataSocketAttribute(typeof(int), true, "shapeIndex", "local_shapeIndex", false, true, false)]
		public GlyphDataSocket shapeIndexSocket;
		/// <summary>
		/// Together with local_frameIndex this picks one frame. For example, shape 2 with frame 0
		/// is the first frame of the third blend shape.
		/// </summary>
		public int local_shapeIndex;

        [GlyphDataSocketAttribute(typeof(int), true, "frameIndex", "local_frameIndex", false, true, false)]
		public GlyphDataSocket frameIndexSocket;
		/// <summary>
		/// Valid values run from 0 to one less than the count GetBlendShapeFrameCount returns for
		/// the same shape.
		/// </summary>
		public int local_frameIndex;

        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector3[]), true, "deltaVertices", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket deltaVerticesSocket;
		/// <summary>
		/// Starts null. Unity writes into this array rather than returning a new one, so it has to
		/// be allocated with one element per mesh vertex before the call.
		/// </summary>
		public UnityEngine.Vector3[] local_deltaVertices;

        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector3[]), true, "deltaNormals", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket deltaNormalsSocket;
		/// <summary>
		/// Follows the same sizing rule as local_deltaVertices: one entry per vertex, each
		/// overwritten with that vertex's normal offset for the chosen frame.
		/// </summary>
		public UnityEngine.Vector3[] local_deltaNormals;

        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector3[]), true, "deltaTangents", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket deltaTangentsSocket;
		/// <summary>
		/// Follows the same sizing rule again; each entry receives a tangent offset as a Vector3,
		/// with no w component.
		/// </summary>
		public UnityEngine.Vector3[] local_deltaTangents;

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

			if (deltaVerticesSocket.isItemActive)
			{
				local_deltaVertices = deltaVerticesSocket.GetData<UnityEngine.Vector3[]>();
			}

			if (deltaNormalsSocket.isItemActive)
			{
				local_deltaNormals = deltaNormalsSocket.GetData<UnityEngine.Vector3[]>();
			}

			if (deltaTangentsSocket.isItemActive)
			{
				local_deltaTangents = deltaTangentsSocket.GetData<UnityEngine.Vector3[]>();
			}
			// For a mesh with 500 vertices, each of the three arrays needs 500 elements.
			this._refTarget.GetBlendShapeFrameVertices(local_shapeIndex, local_frameIndex, local_deltaVertices, local_deltaNormals, local_deltaTangents);
            return base.Execute(addl);
        }
		public override string GetTooltip()
        {
            // Void Mesh.GetBlendShapeFrameVertices(Int shapeIndex, Int frameIndex, Vector3[] deltaVertices, Vector3[] deltaNormals, Vector3[] deltaTangents)

            // Retreives deltaVertices, deltaNormals and deltaTangents of a blend shape frame.

            // shapeIndexThe shape index of the frame.
            // frameIndexThe frame index to get the weight from.
            // deltaVerticesDelta vertices output array for the frame being retreived.
            // deltaNormalsDelta normals output array for the frame being retreived.
            // deltaTangentsDelta tangents output array for the frame being retreived.
            return "Void Mesh.GetBlendShapeFrameVertices(Int shapeIndex, Int frameIndex, Vector3[] deltaVertices, Vector3[] deltaNormals, Vector3[] deltaTangents)\r\n\r\nRetreives deltaVertices, deltaNormals and deltaTangents of a blend shape frame.\r\n\r\nshapeIndexThe shape index of the frame.\r\nframeIndexThe frame index to get the weight from.\r\ndeltaVerticesDelta vertices output array for the frame being retreived.\r\ndeltaNormalsDelta normals output array for the frame being retreived.\r\ndeltaTangentsDelta tangents output array for the frame being retreived.\r\n";
        }
    }
}
