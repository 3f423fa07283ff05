/*
 * Reads a reverb filter's reflectionsDelay property for a data plug on demand; the node has no
 * execution step and no matching setter among these nodes. reflectionsDelay_GetData, which the
 * plug attribute names, looks up the required filter from its socket on every call, keeps it in
 * _refTarget and returns the float as an object.
 */
using UnityEngine.Audio;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AudioReverbFilter))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/ReflectionsDelay", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ReflectionsDelay_Get")]
    public class GlyphAudioReverbFilterReflectionsDelay_Get : GlyphNoOp
    {
      
        public UnityEngine.AudioReverbFilter _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", (string) null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(float), "reflectionsDelay_GetData", true, "reflectionsDelay", false, false)]
        public GlyphDataPlug reflectionsDelayPlug;

        public object reflectionsDelay_GetData()
        {
            // An inactive filter input makes the read throw rather than yield a value.
            if (!this._refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(this._refTargetSocket);
            // The filter is resolved again on each call instead of reusing the cached _refTarget.
            this._refTarget = (UnityEngine.AudioReverbFilter) this._refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            // The float is boxed to object to match the plug's untyped return.
            return (object) this._refTarget.reflectionsDelay;
        }
        
        public override string GetTooltip() {
            return "reflectionsDelay\r\n\r\nLate reverberation level relative to room effect in mB. Ranges from -10000.0 to 2000.0. Default is 0.0.\r\n\r\n";
        }
    }
}
