/*
 * Calls the static AudioListener.GetSpectrumData from the graph. Execute takes the sample array,
 * channel and FFT window from their sockets when each is active, keeps the stored value otherwise,
 * and asks Unity to fill the array. Each input is refreshed independently, so a run can mix a new
 * array with an old channel or window. Output is left in the array object passed in, since no data
 * plug is declared.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Audio/AudioListener/GetSpectrumData", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetSpectrumData (samples, channel, window)")]
    [GlyphSupportsPlug(new[] { typeof(float),typeof(int),typeof(FFTWindow)})]
    public class GlyphAudioListenerGetSpectrumData : GlyphOp
    {
        // Destination buffer filled by Unity; held over between runs when its socket is inactive.
        public float[] local_samples;
        [GlyphDataSocketAttribute(typeof(float[]), true, "samples", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket samplesSocket;
        
        public int local_channel;
        [GlyphDataSocketAttribute(typeof(int), true, "channel", "local_channel", false, true, false)]
        public GlyphDataSocket channelSocket;
        
        // Window used for the spectrum; if never set it is the enum's default value.
        public UnityEngine.FFTWindow local_window;
        [GlyphDataSocketAttribute(typeof(UnityEngine.FFTWindow), true, "window", "local_window", false, true, false)]
        public GlyphDataSocket windowSocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Each of the three checks stands alone, so any subset of sockets may be connected.
            if (samplesSocket.isItemActive) {
                local_samples = samplesSocket.GetData<float[]>(); 
            }
            if (channelSocket.isItemActive) {
                local_channel = channelSocket.GetData<int>(); 
            }
            if (windowSocket.isItemActive) {
                local_window = windowSocket.GetData<UnityEngine.FFTWindow>(); 
            }
            // The array is written in place; its length is not checked against the tooltip's
            // power-of-2 rule here.
            UnityEngine.AudioListener.GetSpectrumData(local_samples, local_channel, local_window);
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return "Void AudioListener.GetSpectrumData(Single[] samples, Int channel, FFTWindow window)\r\n\r\nProvides a block of the listener (master)'s spectrum data.\r\n\r\nsamplesThe array to populate with audio samples. Its length must be a power of 2.\r\nchannelThe channel to sample from.\r\nwindowThe FFTWindow type to use when sampling.\r\n";
        }
    }
}
