using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Input-free node that reports the engine's currently active depth/stencil buffer.
    /// </summary>
    [GlyphSupportsSocket(new System.Type[] {typeof(RenderBuffer)})]
    [GlyphNodeAttribute("Graphics/ActiveDepthBuffer", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ActiveDepthBuffer_Get")]
    public class GlyphGraphicsActiveDepthBuffer_Get : GlyphNoOp
    {
        // @local -> source plug where the "live" value will derived from //
        // @local -> important to note, this function signature matches the physical method signature minus the return that targets this. //
        // @local -> this "getter" will execute whenever a plug/socket transaction occurs, so force input sockets to have actual data. //
        // @local -> if data is null, the local version will be copied across the nodes //
        // @local -> neither _refTarget nor anywhere else should ever be MONKEY PATCHED with a new instance created from default, as that //
        // @local -> is not part of the design schema and will not wire correctly //
        [GlyphDataPlugAttribute(typeof(RenderBuffer), "activeDepthBuffer_GetData", true, "activeDepthBuffer", false, false)] public GlyphDataPlug activeDepthBufferPlug;
        
        // There is no input to check, so this never throws on its own.
        public object activeDepthBuffer_GetData() {
            

            // The value is read live on every pull, so it changes with the active render target.
            return Graphics.activeDepthBuffer;
        }

        public override string GetTooltip() {
            return @"activeDepthBuffer

Currently active depth/stencil buffer (Read Only).

";
        }
    }
}
