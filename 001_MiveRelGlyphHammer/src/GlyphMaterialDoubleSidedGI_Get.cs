/*
 * Reads a material's double-sided GI flag through a data plug rather than an execution step. The
 * class derives from GlyphNoOp, and the plug attribute names doubleSidedGI_GetData. That method
 * fetches the material and returns the flag as it stands at each call.
 */
using System;
using UnityEngine.Rendering;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Material)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(System.Boolean)})]
    [GlyphNode("Material/DoubleSidedGI", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="DoubleSidedGI_Get")]
    public class GlyphMaterialDoubleSidedGI_Get : GlyphNoOp
    {
        public Material _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(System.Boolean), "doubleSidedGI_GetData", true, "doubleSidedGI", false, false)]
        public GlyphDataPlug doubleSidedGIPlug;
        // Nothing is cached: every call re-reads the socket and the material, so two reads can
        // differ if the material changed in between. An inactive material socket throws instead of
        // returning false.
        public object doubleSidedGI_GetData ()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Material>();
            return _refTarget.doubleSidedGI;
        }
        public override string GetTooltip ()
        {
            return "doubleSidedGI\r\n\r\nGets and sets whether the Double Sided Global Illumination setting is enabled for this material.\r\n\r\n";
        }
    }
}
