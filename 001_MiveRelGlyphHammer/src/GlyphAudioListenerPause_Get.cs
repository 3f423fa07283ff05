/*
 * Returns the global AudioListener.pause flag to the graph through a bool plug. Its getter, named
 * by string in the attribute, reads the flag on each call and has no socket to check or throw on.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Audio/AudioListener/Pause", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Pause_Get")]
    [GlyphSupportsSocket(new[] { typeof(bool)})]
    public class GlyphAudioListenerPause_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(bool), "pause_GetData", true, "pause", false, false)]
        public GlyphDataPlug pausePlug;
        
        public object pause_GetData()
        {
            // Boxed bool.
            return UnityEngine.AudioListener.pause;
        }
        public override string GetTooltip() {
            return "pause\r\n\r\nThe paused state of the audio system.\r\n\r\n";
        }
    }
}
