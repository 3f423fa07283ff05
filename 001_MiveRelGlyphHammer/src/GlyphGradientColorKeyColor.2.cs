/*
 * Replaces the color of a GradientColorKey fed in from the graph and keeps the edited key in
 * _refTarget. Execute throws unless the key socket is active, then takes color from its socket or
 * from local_color and writes it before base.Execute runs.
 */
using UnityEngine;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] {typeof(GradientColorKey), typeof(UnityEngine.Color)})]
    [GlyphNodeAttribute("GradientColorKey/Color", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Color_Set")]
    public class GlyphGradientColorKeyColor : GlyphOp
    {
        // @type tells the node what inputs and outputs to expect. //
        public GradientColorKey _refTarget = default(GradientColorKey);

        // @local -> source for the ref that isItemActive to do logic on. //
        [GlyphDataSocketAttribute(typeof(GradientColorKey), true, "GradientColorKey", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        public UnityEngine.Color local_color = default(UnityEngine.Color);
        // When unconnected, local_color keeps its last value; on a fresh node that is
        // default(Color), all four channels 0, so the key becomes transparent black.
        [GlyphDataSocketAttribute(typeof(UnityEngine.Color), true, "color", "local_color", false, true, false)] public GlyphDataSocket colorSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            // Thrown before any read, so a missing key leaves local_color and _refTarget as they
            // were.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }

            _refTarget = _refTargetSocket.GetData<GradientColorKey>();
            if (colorSocket.isItemActive) { local_color = colorSocket.GetData<UnityEngine.Color>(); }

            _refTarget.color = local_color;
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return @"color

Color of key.

";
        }
    }
}
