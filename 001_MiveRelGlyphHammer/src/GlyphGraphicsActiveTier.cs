/*
 * Assigns Unity's global Graphics.activeTier from its socket or, when that is unconnected, from
 * local_activeTier, then continues through base.Execute.
 */
using UnityEngine;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] {typeof(GraphicsTier)})]
    [GlyphNodeAttribute("Graphics/ActiveTier", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ActiveTier_Set")]
    public class GlyphGraphicsActiveTier : GlyphOp
    {
        public GraphicsTier local_activeTier = default(GraphicsTier);
        [GlyphDataSocketAttribute(typeof(GraphicsTier), true, "activeTier", "local_activeTier", false, true, false)] public GlyphDataSocket activeTierSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            // Unconnected, the previous local value is kept; a new node holds
            // default(GraphicsTier), the enum's zero member, so running it then still overwrites
            // the detected tier.
            if (activeTierSocket.isItemActive) { local_activeTier = activeTierSocket.GetData<GraphicsTier>(); }

            // Process-wide setting, not per node.
            Graphics.activeTier = local_activeTier;
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return @"activeTier

Graphics Tier classification for current device.
Changing this value affects any subsequently loaded shaders. Initially this value is auto-detected from the hardware in use.

";
        }
    }
}
