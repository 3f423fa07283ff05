using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Read-only node that exposes the time of a GradientAlphaKey arriving on _refTargetSocket as a
    /// float plug.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(GradientAlphaKey)})]
    [GlyphSupportsSocket(new System.Type[] {typeof(float)})]
    [GlyphNodeAttribute("GradientAlphaKey/Time", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Time_Get")]
    public class GlyphGradientAlphaKeyTime_Get : GlyphNoOp
    {
        // @type tells the node what inputs and outputs to expect. //
        public GradientAlphaKey _refTarget = default(GradientAlphaKey);

        // @local -> source for the ref that isItemActive to do logic on. //
        [GlyphDataSocketAttribute(typeof(GradientAlphaKey), true, "GradientAlphaKey", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;

        // @local -> source plug where the "live" value will derived from //
        // @local -> important to note, this function signature matches the physical method signature minus the return that targets this. //
        // @local -> this "getter" will execute whenever a plug/socket transaction occurs, so force input sockets to have actual data. //
        // @local -> if data is null, the local version will be copied across the nodes //
        // @local -> neither _refTarget nor anywhere else should ever be MONKEY PATCHED with a new instance created from default, as that //
        // @local -> is not part of the design schema and will not wire correctly //
        [GlyphDataPlugAttribute(typeof(float), "time_GetData", true, "time", false, false)] public GlyphDataPlug timePlug;
        
        // Runs on every plug/socket transaction, so it must stay cheap and free of side effects
        // beyond caching the key.
        public object time_GetData() {
            // This node has no local fallback key, so an unconnected input throws instead of
            // returning 0.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            

            // The fetched key is kept in _refTarget, so the node holds the last key it read until
            // the next pull.
            _refTarget = _refTargetSocket.GetData<GradientAlphaKey>();

            // Returned boxed as object because the plug is bound to this method by name.
            return _refTarget.time;
        }

        public override string GetTooltip() {
            return @"time

Time of the key (0 - 1).

";
        }
    }
}
