/*
 * Exposes a MeshFilter's sharedMesh as a data plug that is pulled on demand. There is no Execute
 * in the class, so sharedMesh_GetData does all the work each time the plug is read.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
#region Class Implementation
    [GlyphSupportsPlug(typeof(MeshFilter))]
    [GlyphSupportsSocket(typeof(Mesh))]
    [GlyphNode("MeshFilter/SharedMesh", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SharedMesh_Get")]
    public class GlyphMeshFilterSharedMesh_Get : GlyphNoOp {
    #region Parameters
        public MeshFilter _refTarget;

        [GlyphDataSocket(typeof(MeshFilter), true, "MeshFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(
            typeof(Mesh),
            "sharedMesh_GetData",
            true,
            "sharedMesh",
            false,
            false
        )]
        public GlyphDataPlug sharedMeshPlug;
    #endregion

    #region Functions
        /// <summary>
        /// Resolves the filter on each call and throws GlyphInvalidDataException when its socket is
        /// inactive. It returns sharedMesh without making an instance, so changes to the returned
        /// mesh reach every filter that shares it.
        /// </summary>
        public object sharedMesh_GetData() {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<MeshFilter>();

            return _refTarget.sharedMesh;
        }
    #endregion

    #region Methods
    #endregion

    #region Tooltip
        public override string GetTooltip() {
            return "sharedMesh\r\n\r\nReturns the shared mesh of the mesh filter.\r\n\r\n";
        }
    #endregion
    }
#endregion
}
