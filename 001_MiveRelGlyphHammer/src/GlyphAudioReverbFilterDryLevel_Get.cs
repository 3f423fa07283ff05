/*
 * Reads a reverb filter's dry level for a data plug on demand, with no execution step.
 * dryLevel_GetData, named by the plug attribute, fetches the required filter from its socket each
 * call, stores it in _refTarget and returns the float as an object.
 */
using UnityEngine.Audio;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AudioReverbFilter))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/DryLevel", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DryLevel_Get")]
    public class GlyphAudioReverbFilterDryLevel_Get : GlyphNoOp
    {
      
        public UnityEngine.AudioReverbFilter _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", (string) null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(float), "dryLevel_GetData", true, "dryLevel", false, false)]
        public GlyphDataPlug dryLevelPlug;

        public object dryLevel_GetData()
        {
            // An inactive filter input makes the read throw rather than produce a value.
            if (!this._refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(this._refTargetSocket);
            // _refTarget is replaced on every call and keeps only the latest filter read.
            this._refTarget = (UnityEngine.AudioReverbFilter) this._refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            return (object) this._refTarget.dryLevel;
        }
        
        public override string GetTooltip() {
            return "dryLevel\r\n\r\nMix level of dry signal in output in mB. Ranges from -10000.0 to 0.0. Default is 0.\r\n\r\n";
        }
    }
}
