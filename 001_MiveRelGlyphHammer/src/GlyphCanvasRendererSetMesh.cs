/*
 * Node that calls CanvasRenderer.SetMesh. Execute requires an active renderer socket, reads the
 * Mesh from its socket only when that socket is active, and then always calls SetMesh with
 * local_mesh. The node has no output plug; control continues through base.Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(CanvasRenderer), typeof(Mesh))]
    [GlyphNode("UI/CanvasRenderer/SetMesh", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetMesh (mesh)")]
    public class GlyphCanvasRendererSetMesh : GlyphOp
    {
        #region FIELDS
        public CanvasRenderer _refTarget;
        [GlyphDataSocket(typeof(CanvasRenderer), true, "CanvasRenderer", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        public Mesh local_mesh;
        [GlyphDataSocket(typeof(Mesh), true, "mesh", null, false, true, false)] public GlyphDataSocket meshSocket;
        #endregion

        #region GLYPH IMPLEMENTATION
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            else { _refTarget = _refTargetSocket.GetData<CanvasRenderer>(); }
            // An inactive mesh socket reuses whatever local_mesh held from an earlier run, so that
            // mesh is set again instead of the call being skipped.
            if(meshSocket.isItemActive) { local_mesh = meshSocket.GetData<Mesh>(); }
            _refTarget.SetMesh(local_mesh);
            return base.Execute(addl);
        }
        #endregion

        #region TOOLTIP
        /// <summary>
        /// Returns a fixed verbatim string and reads no node state.
        /// </summary>
        public override string GetTooltip()
        {
            return @"Void CanvasRenderer.SetMesh(Mesh mesh)

Sets the Mesh used by this renderer.

mesh
";
        }
        #endregion
    }
}
