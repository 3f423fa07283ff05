/*
 * Switches GPU instancing on or off for a material as an execution node. Execute demands an active
 * Material socket and overwrites local_enableInstancing from its socket only when that socket is
 * active. It then writes the value to the material and returns the base result.
 * "Material/EnableInstancing" is shared with the getter node, and functionSignature
 * "EnableInstancing_Set" marks this one.
 */
using System;
using UnityEngine.Rendering;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Material),typeof(System.Boolean)})]
    [GlyphNode("Material/EnableInstancing", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="EnableInstancing_Set")]
    public class GlyphMaterialEnableInstancing : GlyphOp
    {
        public Material _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Carries over between runs. With its socket inactive, the last value read is written, or
        // false if no value was ever read.
        public bool local_enableInstancing;
        [GlyphDataSocket(typeof(System.Boolean), true, "enableInstancing", "local_enableInstancing", false, true, false)]
        public GlyphDataSocket enableInstancingSocket;
        public override GlyphExecutionPlug[] Execute (System.Object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // Re-read on every run, so _refTarget only reflects the material of the latest
            // Execute.
            _refTarget = _refTargetSocket.GetData<UnityEngine.Material>();
            if (enableInstancingSocket.isItemActive)
            {
                local_enableInstancing = enableInstancingSocket.GetData<System.Boolean>();
            }
            _refTarget.enableInstancing = local_enableInstancing;
            return base.Execute(addl);
        }
        public override string GetTooltip ()
        {
            return "enableInstancing\r\n\r\nGets and sets whether GPU instancing is enabled for this material.\r\n\r\n";
        }
    }
}
