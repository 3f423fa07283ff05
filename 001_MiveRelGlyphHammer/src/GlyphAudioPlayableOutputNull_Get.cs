/*
 * Supplies AudioPlayableOutput.Null, described as an invalid output, on a data plug, with no
 * inputs and no execution step.
 */
using UnityEngine.Audio;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(UnityEngine.Audio.AudioPlayableOutput))]
    [GlyphNodeAttribute("Audio/AudioPlayableOutput/Null", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Null_Get")]
    public class GlyphAudioPlayableOutputNull_Get : GlyphNoOp
    {

        /// <summary>
        /// The attribute names Null_GetData as its data source, which reads the static value on
        /// each call.
        /// </summary>
        [GlyphDataPlug(typeof(UnityEngine.Audio.AudioPlayableOutput), "Null_GetData", true, "Null", false, false)]
        public GlyphDataPlug NullPlug;

        public object Null_GetData() => (object) UnityEngine.Audio.AudioPlayableOutput.Null;

        public override string GetTooltip() => "Null\r\n\r\nReturns an invalid AudioPlayableOutput.\r\n\r\n";
    }
}
