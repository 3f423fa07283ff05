/*
 * Reports a Mesh's vertex count through a data plug that is evaluated lazily. The class derives
 * from GlyphNoOp with no Execute, so each read of the plug resolves the mesh again and returns its
 * current count.
 */
using System;

using UnityEngine;

namespace MiveRel.GlyphHammer {
#region Class Implementation
    [GlyphSupportsPlug(typeof(Mesh))]
    [GlyphSupportsSocket(typeof(Int32))]
    [GlyphNode("Mesh/VertexCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "VertexCount_Get")]
    public class GlyphMeshVertexCount_Get : GlyphNoOp {
    #region Parameters
        public Mesh _refTarget;

        [GlyphDataSocket(typeof(Mesh), true, "Mesh", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(
            typeof(Int32),
            "vertexCount_GetData",
            true,
            "vertexCount",
            false,
            false
        )]
        public GlyphDataPlug vertexCountPlug;
    #endregion

    #region Functions
        /// <summary>
        /// Throws GlyphInvalidDataException if the Mesh socket is inactive. It returns vertexCount
        /// boxed as Int32, so a triangle mesh built from 3 vertices gives 3, and the same mesh
        /// after its vertices are replaced reports the new length.
        /// </summary>
        public object vertexCount_GetData() {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Mesh>();

            return _refTarget.vertexCount;
        }
    #endregion

    #region Methods
    #endregion

    #region Tooltip
        public override string GetTooltip() {
            return "vertexCount\r\n\r\nReturns the number of vertices in the Mesh (Read Only).\r\n\r\n";
        }
    #endregion
    }
#endregion
}
