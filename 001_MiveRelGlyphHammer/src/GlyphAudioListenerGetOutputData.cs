/*
 * Calls the static AudioListener.GetOutputData as a graph operation, with no target object.
 * Execute takes the sample array and channel from their sockets when active and otherwise keeps
 * the stored ones. It then lets Unity fill that array before calling the base Execute. No data
 * plug is declared, so results live in the array object passed in.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Audio/AudioListener/GetOutputData", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetOutputData (samples, channel)")]
    [GlyphSupportsPlug(new[] { typeof(float),typeof(int)})]
    public class GlyphAudioListenerGetOutputData : GlyphOp
    {
        // The array Unity writes into; it stays as it was when its socket is inactive, and starts
        // unset on a fresh instance.
        public float[] local_samples;
        [GlyphDataSocketAttribute(typeof(float[]), true, "samples", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket samplesSocket;
        
        // Channel index; an inactive socket keeps the earlier value, 0 if never set.
        public int local_channel;
        [GlyphDataSocketAttribute(typeof(int), true, "channel", "local_channel", false, true, false)]
        public GlyphDataSocket channelSocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (samplesSocket.isItemActive) {
                local_samples = samplesSocket.GetData<float[]>(); 
            }
            if (channelSocket.isItemActive) {
                local_channel = channelSocket.GetData<int>(); 
            }
            // Unity populates the given array in place; this class does not check the power-of-2
            // length the tooltip asks for.
            UnityEngine.AudioListener.GetOutputData(local_samples, local_channel);
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return "Void AudioListener.GetOutputData(Single[] samples, Int channel)\r\n\r\nProvides a block of the listener (master)'s output data.\r\n\r\nsamplesThe array to populate with audio samples. Its length must be a power of 2.\r\nchannelThe channel to sample from.\r\n";
        }
    }
}
