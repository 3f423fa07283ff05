/*
 * Empties a mesh as one step in a node graph. Execute reads the mesh, updates the layout flag from
 * its socket when that socket is active, calls Unity's Mesh.Clear, and then returns whatever the
 * base Execute yields.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Mesh), typeof(bool))]
    [GlyphNodeAttribute("Mesh/Clear", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Clear (keepVertexLayout)")]
    public class GlyphMeshClear : GlyphOp
    {
		public UnityEngine.Mesh _refTarget;
        
        [GlyphDataSocketAttribute(typeof(UnityEngine.Mesh), true, "Mesh", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataSocketAttribute(typeof(bool), true, "keepVertexLayout", "local_keepVertexLayout", false, true, false)]
		public GlyphDataSocket keepVertexLayoutSocket;
		/// <summary>
		/// Defaults to false and keeps the last value read, so when the socket is inactive the
		/// previous flag is used again.
		/// </summary>
		public bool local_keepVertexLayout;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.Mesh>();

			if (keepVertexLayoutSocket.isItemActive)
			{
				local_keepVertexLayout = keepVertexLayoutSocket.GetData<bool>();
			}
			// With the flag true, Unity keeps the vertex attribute layout, so new data of the same
			// shape can be set without rebuilding it. With false, the layout is reset as well.
			this._refTarget.Clear(local_keepVertexLayout);
            return base.Execute(addl);
        }
		public override string GetTooltip()
        {
            // Void Mesh.Clear(Bool keepVertexLayout)

            // Clears all vertex data and all triangle indices.

            // keepVertexLayout
            return "Void Mesh.Clear(Bool keepVertexLayout)\r\n\r\nClears all vertex data and all triangle indices.\r\n\r\nkeepVertexLayout\r\n";
        }
    }
}
