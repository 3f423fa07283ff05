/*
 * Sets a MeshRenderer's additionalVertexStreams mesh as one execution step. Execute resolves the
 * renderer from the priority socket and reads the stream mesh only when its socket is active. It
 * assigns the mesh to the renderer and then continues through base.Execute. Vertex attributes in
 * the assigned mesh add to, or override, those of the primary mesh the renderer draws.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
#region Class Implementation
    [GlyphSupportsPlug(typeof(MeshRenderer), typeof(Mesh))]
    [GlyphNode("MeshRenderer/AdditionalVertexStreams", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AdditionalVertexStreams_Set")]
    public class GlyphMeshRendererAdditionalVertexStreams : GlyphOp {
    #region Parameters
        public MeshRenderer _refTarget;

        [GlyphDataSocket(typeof(MeshRenderer), true, "MeshRenderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Survives between runs. With the input socket inactive, Execute reassigns the last mesh
        /// read, or null on the first run, and null removes any extra streams from the renderer.
        /// </summary>
        public Mesh local_additionalVertexStreams;
        [GlyphDataSocket(
            typeof(Mesh),
            true,
            "additionalVertexStreams",
            null,
            false,
            true,
            false
        )]
        public GlyphDataSocket additionalVertexStreamsSocket;
    #endregion

    #region Functions
    #endregion

    #region Methods
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // The renderer must come first: an inactive target socket throws
            // GlyphInvalidDataException before the stream input is looked at.
            _refTarget = _refTargetSocket.GetData<MeshRenderer>();

            if(additionalVertexStreamsSocket.isItemActive) {
                local_additionalVertexStreams = additionalVertexStreamsSocket.GetData<Mesh>();
            }

            _refTarget.additionalVertexStreams = local_additionalVertexStreams;

            return base.Execute(addl);
        }
    #endregion

    #region Tooltip
        public override string GetTooltip() {
            return "additionalVertexStreams\r\n\r\nVertex attributes in this mesh will override or add attributes of the primary mesh in the MeshRenderer.\r\n\r\n";
        }
    #endregion
    }
#endregion
}
