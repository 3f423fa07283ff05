/*
 * Reads a reverb filter's decay time for a data plug on demand, with no execution step.
 * decayTime_GetData, which the plug attribute names, looks up the required filter on every call,
 * keeps it in _refTarget and returns the float as an object.
 */
using UnityEngine.Audio;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AudioReverbFilter))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/DecayTime", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DecayTime_Get")]
    public class GlyphAudioReverbFilterDecayTime_Get : GlyphNoOp
    {
      
        public UnityEngine.AudioReverbFilter _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", (string) null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(float), "decayTime_GetData", true, "decayTime", false, false)]
        public GlyphDataPlug decayTimePlug;

        public object decayTime_GetData()
        {
            // An inactive filter input makes the read throw rather than yield a value.
            if (!this._refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(this._refTargetSocket);
            // Refetched each call, so a change in the wired filter shows up on the next read.
            this._refTarget = (UnityEngine.AudioReverbFilter) this._refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            return (object) this._refTarget.decayTime;
        }
        
        public override string GetTooltip() {
            return "decayTime\r\n\r\nReverberation decay time at low-frequencies in seconds. Ranges from 0.1 to 20.0. Default is 1.0.\r\n\r\n";
        }
    }
}
