/*
 * Writes a material's double-sided global illumination flag. It shares the
 * "Material/DoubleSidedGI" node path with the getter node and is told apart by functionSignature
 * "DoubleSidedGI_Set". Execute checks the material socket, reads the flag if its socket is active,
 * assigns it and returns the base result.
 */
using System;
using UnityEngine.Rendering;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Material),typeof(System.Boolean)})]
    [GlyphNode("Material/DoubleSidedGI", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="DoubleSidedGI_Set")]
    public class GlyphMaterialDoubleSidedGI : GlyphOp
    {
        public Material _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Defaults to false, so running the node while the flag socket has never been active
        // clears the setting on the material.
        public bool local_doubleSidedGI;
        [GlyphDataSocket(typeof(System.Boolean), true, "doubleSidedGI", "local_doubleSidedGI", false, true, false)]
        public GlyphDataSocket doubleSidedGISocket;
        public override GlyphExecutionPlug[] Execute (System.Object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Material>();
            if (doubleSidedGISocket.isItemActive)
            {
                local_doubleSidedGI = doubleSidedGISocket.GetData<System.Boolean>();
            }
            _refTarget.doubleSidedGI = local_doubleSidedGI;
            // The base call comes after the assignment, so the flag is already set when its result
            // is returned.
            return base.Execute(addl);
        }
        public override string GetTooltip ()
        {
            return "doubleSidedGI\r\n\r\nGets and sets whether the Double Sided Global Illumination setting is enabled for this material.\r\n\r\n";
        }
    }
}
