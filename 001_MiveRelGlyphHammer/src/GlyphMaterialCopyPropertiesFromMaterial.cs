/*
 * Copies properties from a source material into a target material. The target comes from the
 * required Material socket and the source from the mat socket when that socket is active. The copy
 * runs before the base Execute result is returned.
 */
using System;
using UnityEngine.Rendering;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Material),typeof(UnityEngine.Material)})]
    [GlyphNode("Material/CopyPropertiesFromMaterial", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="CopyPropertiesFromMaterial (mat)")]
    public class GlyphMaterialCopyPropertiesFromMaterial : GlyphOp
    {
        public Material _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Source material. Its socket attribute passes null where the other argument sockets name
        // a backing field. When matSocket is inactive, whatever this field already holds is used.
        public Material local_mat;
        [GlyphDataSocket(typeof(UnityEngine.Material), true, "mat", null, false, true, false)]
        public GlyphDataSocket matSocket;
        public override GlyphExecutionPlug[] Execute (System.Object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Material>();
            if (matSocket.isItemActive)
            {
                local_mat = matSocket.GetData<UnityEngine.Material>();
            }
            // Runs only after both reads, so the source is the one fetched in this call whenever
            // its socket is active.
            _refTarget.CopyPropertiesFromMaterial(local_mat);
            return base.Execute(addl);
        }
        public override string GetTooltip ()
        {
            return "Void Material.CopyPropertiesFromMaterial(Material mat)\r\n\r\nCopy properties from other material into this material.\r\n\r\nmat\r\n";
        }
    }
}
