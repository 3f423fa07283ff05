/*
 * Gives the graph the global AudioListener.volume as a float plug. The getter, named by string in
 * the attribute, needs no target object and reads the volume fresh on every call.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Audio/AudioListener/Volume", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Volume_Get")]
    [GlyphSupportsSocket(new[] { typeof(float)})]
    public class GlyphAudioListenerVolume_Get : GlyphNoOp
    {
        // The string must keep matching volume_GetData.
        [GlyphDataPlug(typeof(float), "volume_GetData", true, "volume", false, false)]
        public GlyphDataPlug volumePlug;
        
        public object volume_GetData()
        {
            // Boxed float.
            return UnityEngine.AudioListener.volume;
        }
        public override string GetTooltip() {
            return "volume\r\n\r\nControls the game sound volume (0.0 to 1.0).\r\n\r\n";
        }
    }
}
