using UnityEngine;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Read-only node that exposes the colour of a GradientColorKey arriving on _refTargetSocket as
    /// a Color plug.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(GradientColorKey)})]
    [GlyphSupportsSocket(new System.Type[] {typeof(UnityEngine.Color)})]
    [GlyphNodeAttribute("GradientColorKey/Color", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Color_Get")]
    public class GlyphGradientColorKeyColor_Get : GlyphNoOp
    {
        // @type tells the node what inputs and outputs to expect. //
        public GradientColorKey _refTarget = default(GradientColorKey);

        // @local -> source for the ref that isItemActive to do logic on. //
        [GlyphDataSocketAttribute(typeof(GradientColorKey), true, "GradientColorKey", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;

        // @local -> source plug where the "live" value will derived from //
        // @local -> important to note, this function signature matches the physical method signature minus the return that targets this. //
        // @local -> this "getter" will execute whenever a plug/socket transaction occurs, so force input sockets to have actual data. //
        // @local -> if data is null, the local version will be copied across the nodes //
        // @local -> neither _refTarget nor anywhere else should ever be MONKEY PATCHED with a new instance created from default, as that //
        // @local -> is not part of the design schema and will not wire correctly //
        [GlyphDataPlugAttribute(typeof(UnityEngine.Color), "color_GetData", true, "color", false, false)] public GlyphDataPlug colorPlug;
        
        // Runs on every plug/socket transaction, so it must stay cheap and free of side effects
        // beyond caching the key.
        public object color_GetData() {
            // This node has no local fallback key, so an unconnected input throws instead of
            // returning a default colour.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            

            // The fetched key is kept in _refTarget, so the node holds the last key it read until
            // the next pull.
            _refTarget = _refTargetSocket.GetData<GradientColorKey>();

            // Returned boxed as object because the plug is bound to this method by name.
            return _refTarget.color;
        }

        public override string GetTooltip() {
            return @"color

Color of key.

";
        }
    }
}
