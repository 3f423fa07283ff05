using UnityEngine;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Input-free node that reports the graphics tier currently set on the engine.
    /// </summary>
    [GlyphSupportsSocket(new System.Type[] {typeof(GraphicsTier)})]
    [GlyphNodeAttribute("Graphics/ActiveTier", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ActiveTier_Get")]
    public class GlyphGraphicsActiveTier_Get : GlyphNoOp
    {
        // @local -> source plug where the "live" value will derived from //
        // @local -> important to note, this function signature matches the physical method signature minus the return that targets this. //
        // @local -> this "getter" will execute whenever a plug/socket transaction occurs, so force input sockets to have actual data. //
        // @local -> if data is null, the local version will be copied across the nodes //
        // @local -> neither _refTarget nor anywhere else should ever be MONKEY PATCHED with a new instance created from default, as that //
        // @local -> is not part of the design schema and will not wire correctly //
        [GlyphDataPlugAttribute(typeof(GraphicsTier), "activeTier_GetData", true, "activeTier", false, false)] public GlyphDataPlug activeTierPlug;
        
        // The value is read live on every pull, so it reflects any earlier write by the ActiveTier
        // setter node.
        public object activeTier_GetData() {
            

            return Graphics.activeTier;
        }

        public override string GetTooltip() {
            return @"activeTier

Graphics Tier classification for current device.
Changing this value affects any subsequently loaded shaders. Initially this value is auto-detected from the hardware in use.

";
        }
    }
}
