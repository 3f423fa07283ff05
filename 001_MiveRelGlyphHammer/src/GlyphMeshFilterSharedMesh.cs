/*
 * Assigns a Mesh to a MeshFilter's sharedMesh property as one execution step. Execute resolves the
 * filter from the priority socket and takes the mesh from sharedMeshSocket when that socket is
 * active. It writes the mesh without making a per-filter instance, so any filter given the same
 * mesh shares one object, and then control passes on through base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
#region Class Implementation
    [GlyphSupportsPlug(typeof(MeshFilter), typeof(Mesh))]
    [GlyphNode("MeshFilter/SharedMesh", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SharedMesh_Set")]
    public class GlyphMeshFilterSharedMesh : GlyphOp {
    #region Parameters
        public MeshFilter _refTarget;

        [GlyphDataSocket(typeof(MeshFilter), true, "MeshFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Keeps its value between runs. An inactive sharedMeshSocket reuses the last mesh read, or
        /// null before any read, which leaves the filter with no shared mesh.
        /// </summary>
        public Mesh local_sharedMesh;
        [GlyphDataSocket(
            typeof(Mesh),
            true,
            "sharedMesh",
            null,
            false,
            true,
            false
        )]
        public GlyphDataSocket sharedMeshSocket;
    #endregion

    #region Functions
    #endregion

    #region Methods
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // An inactive target socket throws here, so a failed run never touches
            // local_sharedMesh.
            _refTarget = _refTargetSocket.GetData<MeshFilter>();

            if(sharedMeshSocket.isItemActive) {
                local_sharedMesh = sharedMeshSocket.GetData<Mesh>();
            }

            _refTarget.sharedMesh = local_sharedMesh;

            return base.Execute(addl);
        }
    #endregion

    #region Tooltip
        public override string GetTooltip() {
            return "sharedMesh\r\n\r\nReturns the shared mesh of the mesh filter.\r\n\r\n";
        }
    #endregion
    }
#endregion
}
