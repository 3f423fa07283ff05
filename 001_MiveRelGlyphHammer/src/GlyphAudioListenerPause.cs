/*
 * Sets the global AudioListener.pause flag from the graph; there is no target object. Execute
 * reads a new flag only from an active socket and otherwise reapplies the stored one before
 * calling the base Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Audio/AudioListener/Pause", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Pause_Set")]
    [GlyphSupportsPlug(new[] { typeof(bool)})]
    public class GlyphAudioListenerPause : GlyphOp
    {
        // Persists between runs; a never-set field is false, so running with the socket inactive
        // unpauses audio.
        public bool local_pause;
        [GlyphDataSocketAttribute(typeof(bool), true, "pause", "local_pause", false, true, false)]
        public GlyphDataSocket pauseSocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (pauseSocket.isItemActive) {
                local_pause = pauseSocket.GetData<bool>(); 
            }
            UnityEngine.AudioListener.pause = local_pause;
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return "pause\r\n\r\nThe paused state of the audio system.\r\n\r\n";
        }
    }
}
