/*
 * Calls Unity's Graphics.ClearRandomWriteTargets, which takes no input, then returns base.Execute;
 * the node has no data sockets or plugs.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Graphics/ClearRandomWriteTargets", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ClearRandomWriteTargets ()")]
    public class GlyphGraphicsClearRandomWriteTargets : GlyphOp
    {
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            // Global graphics state; the effect depends on when the node runs.
            Graphics.ClearRandomWriteTargets();
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return @"Void Graphics.ClearRandomWriteTargets()

Clear random write targets for level pixel shaders.

";
        }
    }
}
