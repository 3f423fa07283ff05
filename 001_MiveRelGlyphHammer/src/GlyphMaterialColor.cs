/*
 * Sets a material's main color as a graph node: Execute reads the material from its required
 * socket, takes the color from the optional socket when that socket is active, assigns it, then
 * returns the base result.
 */
using System;
using UnityEngine.Rendering;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Material),typeof(UnityEngine.Color)})]
    [GlyphNode("Material/Color", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Color_Set")]
    public class GlyphMaterialColor : GlyphOp
    {
        public Material _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Holds the color to apply and keeps its value between runs. If colorSocket was never
        // active and nothing else set this field, the node applies default(Color), which has all
        // four channels at zero.
        public Color local_color;
        [GlyphDataSocket(typeof(UnityEngine.Color), true, "color", "local_color", false, true, false)]
        public GlyphDataSocket colorSocket;
        public override GlyphExecutionPlug[] Execute (System.Object addl = null)
        {
            // A missing material leaves nothing to write to, so the node stops here before it
            // reads or changes any state.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Material>();
            if (colorSocket.isItemActive)
            {
                local_color = colorSocket.GetData<UnityEngine.Color>();
            }
            _refTarget.color = local_color;
            return base.Execute(addl);
        }
        public override string GetTooltip ()
        {
            return "color\r\n\r\nThe main material's color.\r\n\r\n";
        }
    }
}
