/*
 * Exposes a material's GPU instancing flag as a pull-style data output. The node has no Execute of
 * its own, and the plug attribute points by name to enableInstancing_GetData. That method resolves
 * the material and reads the flag at call time.
 */
using System;
using UnityEngine.Rendering;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Material)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(System.Boolean)})]
    [GlyphNode("Material/EnableInstancing", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="EnableInstancing_Get")]
    public class GlyphMaterialEnableInstancing_Get : GlyphNoOp
    {
        public Material _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // The string here matches the method name below, so keep the two in step when renaming
        // either.
        [GlyphDataPlug(typeof(System.Boolean), "enableInstancing_GetData", true, "enableInstancing", false, false)]
        public GlyphDataPlug enableInstancingPlug;
        public object enableInstancing_GetData ()
        {
            // A disconnected material raises GlyphInvalidDataException rather than yielding a
            // default false.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Material>();
            return _refTarget.enableInstancing;
        }
        public override string GetTooltip ()
        {
            return "enableInstancing\r\n\r\nGets and sets whether GPU instancing is enabled for this material.\r\n\r\n";
        }
    }
}
