/*
 * Reads how many indices one submesh holds as an executed step and keeps the result for other
 * nodes. Execute requires the mesh socket, refreshes the submesh number when its socket is active,
 * stores the count in retValue and then continues through the base class. ResultGetData returns
 * that stored value.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Mesh), typeof(int))]
    [GlyphSupportsSocket(typeof(UInt32))]
    [GlyphNodeAttribute("Mesh/GetIndexCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetIndexCount (submesh)")]
    public class GlyphMeshGetIndexCount : GlyphOp
    {
		public UnityEngine.Mesh _refTarget;
        
        [GlyphDataSocketAttribute(typeof(UnityEngine.Mesh), true, "Mesh", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataSocketAttribute(typeof(int), true, "submesh", "local_submesh", false, true, false)]
		public GlyphDataSocket submeshSocket;
		/// <summary>
		/// Starts at 0 and keeps the last value read. Unity expects it to run from 0 to
		/// subMeshCount minus 1.
		/// </summary>
		public int local_submesh;

        // I am returning a value, and it should be connected to this!

		[GlyphDataPlugAttribute(typeof(UInt32), "ResultGetData", true, "UInt32", false, false)]
		public GlyphDataPlug result;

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
			// For a triangle submesh the count is three per triangle, so 12 triangles give 36.
			retValue = this._refTarget.GetIndexCount(local_submesh);
            return base.Execute(addl);
        }

		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip()
        {
            // UInt32 Mesh.GetIndexCount(Int submesh)

            // Gets the index count of the given submesh.

            // submesh
            return "UInt32 Mesh.GetIndexCount(Int submesh)\r\n\r\nGets the index count of the given submesh.\r\n\r\nsubmesh\r\n";
        }
    }
}
