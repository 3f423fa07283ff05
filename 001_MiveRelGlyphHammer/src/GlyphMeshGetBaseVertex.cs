/*
 * Queries the base vertex offset of one submesh as an executed step, then serves the answer
 * through a data plug. Execute reads the mesh and, when wired, the submesh index, stores Unity's
 * result in retValue and continues via the base class. ResultGetData later returns that stored
 * value, so it only reflects the latest run.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Mesh), typeof(int))]
    [GlyphSupportsSocket(typeof(UInt32))]
    [GlyphNodeAttribute("Mesh/GetBaseVertex", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetBaseVertex (submesh)")]
    public class GlyphMeshGetBaseVertex : GlyphOp
    {
		public UnityEngine.Mesh _refTarget;
        
        [GlyphDataSocketAttribute(typeof(UnityEngine.Mesh), true, "Mesh", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataSocketAttribute(typeof(int), true, "submesh", "local_submesh", false, true, false)]
		public GlyphDataSocket submeshSocket;
		public int local_submesh;

        // I am returning a value, and it should be connected to this!

		[GlyphDataPlugAttribute(typeof(UInt32), "ResultGetData", true, "UInt32", false, false)]
		public GlyphDataPlug result;

		/// <summary>
		/// Zero until Execute runs; read by ResultGetData.
		/// </summary>
		public UInt32 retValue;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.Mesh>();

			if (submeshSocket.isItemActive)
			{
				local_submesh = submeshSocket.GetData<int>();
			}
			// Unity adds this offset to every index of the submesh. With a base vertex of 100,
			// index 0 in that submesh refers to vertex 100.
			retValue = this._refTarget.GetBaseVertex(local_submesh);
            return base.Execute(addl);
        }

		/// <summary>
		/// Returns the stored UInt32 boxed as object.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip()
        {
            // UInt32 Mesh.GetBaseVertex(Int submesh)

            // Gets the base vertex index of the given submesh.

            // submeshThe submesh index.
            // The offset applied to all vertex indices of this submesh.
            return "UInt32 Mesh.GetBaseVertex(Int submesh)\r\n\r\nGets the base vertex index of the given submesh.\r\n\r\nsubmeshThe submesh index.\r\nThe offset applied to all vertex indices of this submesh.\r\n";
        }
    }
}
