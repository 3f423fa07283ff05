/*
 * Exposes a MeshFilter's mesh as a data plug that is pulled on demand. The class derives from
 * GlyphNoOp and has no Execute of its own, so the value is read only when mesh_GetData is called.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
#region Class Implementation
    [GlyphSupportsPlug(typeof(MeshFilter))]
    [GlyphSupportsSocket(typeof(Mesh))]
    [GlyphNode("MeshFilter/Mesh", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Mesh_Get")]
    public class GlyphMeshFilterMesh_Get : GlyphNoOp {
    #region Parameters
        public MeshFilter _refTarget;

        [GlyphDataSocket(typeof(MeshFilter), true, "MeshFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(
            typeof(Mesh),
            "mesh_GetData",
            true,
            "mesh",
            false,
            false
        )]
        public GlyphDataPlug meshPlug;
    #endregion

    #region Functions
        /// <summary>
        /// Runs on every read of meshPlug and re-resolves the filter each time, so it always
        /// reflects the current target. It throws GlyphInvalidDataException if the target socket is
        /// inactive. In Unity, reading MeshFilter.mesh hands back an instance owned by this filter,
        /// copied from a shared mesh on first access.
        /// </summary>
        public object mesh_GetData() {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<MeshFilter>();

            return _refTarget.mesh;
        }
    #endregion

    #region Methods
    #endregion

    #region Tooltip
        public override string GetTooltip() {
            return "mesh\r\n\r\nReturns the instantiated Mesh assigned to the mesh filter.\r\n\r\n";
        }
    #endregion
    }
#endregion
}
