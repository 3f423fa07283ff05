/*
 * Sets an AudioSource's volume. Execute requires an active AudioSource socket. It uses the volume
 * socket's float when that socket is connected, and otherwise the stored local_volume. It then
 * assigns the value to the source and continues through the base Execute.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Object = UnityEngine.Object;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]{typeof(AudioSource), typeof(float)})]
[GlyphNodeAttribute("Audio/AudioSource/Volume", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Volume_Set")]public class GlyphAudioSourceVolume : GlyphOp
{
	public AudioSource _refTarget;
	[GlyphDataSocketAttribute(typeof (AudioSource), true, "AudioSource", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	// Defaults to 0, so an unconnected socket on a fresh node writes a volume of 0 to the source.
	// After a read, it holds the last value.
	public float local_volume = default(float);
	[GlyphDataSocketAttribute(typeof(float), true, "volume", "local_volume", false, true, false)]
		public GlyphDataSocket volumeSocket;
	
	
	
	
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {

        //Get _refTarget From Socket
        if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
        _refTarget = _refTargetSocket.GetData<AudioSource>();
        //Get Volume From Socket
        if(volumeSocket.isItemActive){
            local_volume = volumeSocket.GetData<float>();
        }
        

        //Perform Set
        _refTarget.volume = local_volume;

        

        return base.Execute(addl);
    }

	public override string GetTooltip()
	{
		return "volume\r\n\r\nThe volume of the audio source (0.0 to 1.0).\r\n\r\n";
	}
}
}
