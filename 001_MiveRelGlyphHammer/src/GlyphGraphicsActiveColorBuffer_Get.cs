using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Input-free node that reports the engine's currently active colour buffer whenever its plug
    /// is read.
    /// </summary>
    [GlyphSupportsSocket(new System.Type[] {typeof(RenderBuffer)})]
    [GlyphNodeAttribute("Graphics/ActiveColorBuffer", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ActiveColorBuffer_Get")]
    public class GlyphGraphicsActiveColorBuffer_Get : GlyphNoOp
    {
        // @local -> source plug where the "live" value will derived from //
        // @local -> important to note, this function signature matches the physical method signature minus the return that targets this. //
        // @local -> this "getter" will execute whenever a plug/socket transaction occurs, so force input sockets to have actual data. //
        // @local -> if data is null, the local version will be copied across the nodes //
        // @local -> neither _refTarget nor anywhere else should ever be MONKEY PATCHED with a new instance created from default, as that //
        // @local -> is not part of the design schema and will not wire correctly //
        [GlyphDataPlugAttribute(typeof(RenderBuffer), "activeColorBuffer_GetData", true, "activeColorBuffer", false, false)] public GlyphDataPlug activeColorBufferPlug;
        
        // There is no input to check, so this never throws on its own.
        public object activeColorBuffer_GetData() {
            

            // The value is read live on every pull, so it changes with the active render target.
            return Graphics.activeColorBuffer;
        }

        public override string GetTooltip() {
            return @"activeColorBuffer

Currently active color buffer (Read Only).

";
        }
    }
}
