using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Input-free node that reports the colour gamut the engine is currently using.
    /// </summary>
    [GlyphSupportsSocket(new System.Type[] {typeof(ColorGamut)})]
    [GlyphNodeAttribute("Graphics/ActiveColorGamut", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ActiveColorGamut_Get")]
    public class GlyphGraphicsActiveColorGamut_Get : GlyphNoOp
    {
        // @local -> source plug where the "live" value will derived from //
        // @local -> important to note, this function signature matches the physical method signature minus the return that targets this. //
        // @local -> this "getter" will execute whenever a plug/socket transaction occurs, so force input sockets to have actual data. //
        // @local -> if data is null, the local version will be copied across the nodes //
        // @local -> neither _refTarget nor anywhere else should ever be MONKEY PATCHED with a new instance created from default, as that //
        // @local -> is not part of the design schema and will not wire correctly //
        [GlyphDataPlugAttribute(typeof(ColorGamut), "activeColorGamut_GetData", true, "activeColorGamut", false, false)] public GlyphDataPlug activeColorGamutPlug;
        
        // There is no input to check, so this never throws on its own.
        public object activeColorGamut_GetData() {
            

            // The value is read live on every pull, so it follows display changes.
            return Graphics.activeColorGamut;
        }

        public override string GetTooltip() {
            return @"activeColorGamut

Returns the currently active color gamut.

";
        }
    }
}
