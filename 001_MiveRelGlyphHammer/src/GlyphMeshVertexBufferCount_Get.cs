/*
 * Reports how many vertex buffers a Mesh has, through a data plug that is pulled on demand. The
 * class has no Execute, so vertexBufferCount_GetData resolves the mesh and reads the count each
 * time the plug is queried.
 */
using System;

using UnityEngine;

namespace MiveRel.GlyphHammer {
#region Class Implementation
    [GlyphSupportsPlug(typeof(Mesh))]
    [GlyphSupportsSocket(typeof(Int32))]
    [GlyphNode("Mesh/VertexBufferCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "VertexBufferCount_Get")]
    public class GlyphMeshVertexBufferCount_Get : GlyphNoOp {
    #region Parameters
        public Mesh _refTarget;

        [GlyphDataSocket(typeof(Mesh), true, "Mesh", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(
            typeof(Int32),
            "vertexBufferCount_GetData",
            true,
            "vertexBufferCount",
            false,
            false
        )]
        public GlyphDataPlug vertexBufferCountPlug;
    #endregion

    #region Functions
        /// <summary>
        /// Throws GlyphInvalidDataException when the Mesh socket is inactive. Otherwise it returns
        /// the read-only count as an Int32 boxed into object, matching the plug's declared type;
        /// for example, a mesh with 2 vertex buffers yields a boxed 2.
        /// </summary>
        public object vertexBufferCount_GetData() {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Mesh>();

            return _refTarget.vertexBufferCount;
        }
    #endregion

    #region Methods
    #endregion

    #region Tooltip
        public override string GetTooltip() {
            return "vertexBufferCount\r\n\r\nGet the number of vertex buffers present in the Mesh. (Read Only)\r\n\r\n";
        }
    #endregion
    }
#endregion
}
