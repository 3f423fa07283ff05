/*
 * Sets an AudioSource's playback position in seconds. Execute reads the required AudioSource
 * socket and throws if it is inactive. It then takes time from its socket when that socket is
 * connected, otherwise falls back to local_time, assigns the value and continues through the base
 * Execute.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Object = UnityEngine.Object;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]{typeof(AudioSource), typeof(float)})]
[GlyphNodeAttribute("Audio/AudioSource/Time", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Time_Set")]public class GlyphAudioSourceTime : GlyphOp
{
	public AudioSource _refTarget;
	[GlyphDataSocketAttribute(typeof (AudioSource), true, "AudioSource", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	// Fallback value for an unconnected time socket. It persists across runs, so a value read once
	// is reused when the socket later goes inactive.
	public float local_time = default(float);
	[GlyphDataSocketAttribute(typeof(float), true, "time", "local_time", false, true, false)]
		public GlyphDataSocket timeSocket;
	
	
	
	
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {

        //Get _refTarget From Socket
        if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
        _refTarget = _refTargetSocket.GetData<AudioSource>();
        //Get Time From Socket
        if(timeSocket.isItemActive){
            local_time = timeSocket.GetData<float>();
        }
        

        //Perform Set
        _refTarget.time = local_time;

        

        return base.Execute(addl);
    }

	public override string GetTooltip()
	{
		return "time\r\n\r\nPlayback position in seconds.\r\n\r\n";
	}
}
}
