/*
 * Sets the global transparency sort mode from an enum socket, with no output plug. The field is
 * refreshed only while the socket is active, and the assignment runs on every Execute using the
 * last value read.
 */
using UnityEngine;
using UnityEngine.Rendering;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.TransparencySortMode))]
    [GlyphNode("GraphicsSettings/TransparencySortMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="TransparencySortMode_Set")]
    public class GlyphGraphicsSettingsTransparencySortMode : GlyphOp
    {
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if (transparencySortModeSocket.isItemActive)
            {
                local_transparencySortMode = transparencySortModeSocket.GetData<UnityEngine.TransparencySortMode>();
            }
            // If the socket has never been active, this assigns the enum's zero value.
            UnityEngine.Rendering.GraphicsSettings.transparencySortMode = local_transparencySortMode;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"transparencySortMode

Transparent object sorting mode.

";
        }

        public UnityEngine.TransparencySortMode local_transparencySortMode;
        [GlyphDataSocket(typeof(UnityEngine.TransparencySortMode), true, "transparencySortMode", "local_transparencySortMode", false, true, false)]
        public GlyphDataSocket transparencySortModeSocket;

    }
}
