/*
 * Resumes a paused AudioSource when the node executes. Execute refuses to run without an active
 * AudioSource socket. It stores the resolved source in _refTarget, calls UnPause on it and then
 * defers to the base Execute for the outgoing execution plugs.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Object = UnityEngine.Object;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]{typeof(AudioSource)})]
[GlyphNodeAttribute("Audio/AudioSource/UnPause", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UnPause ()")]public class GlyphAudioSourceUnPause : GlyphOp
{
	public AudioSource _refTarget;
	[GlyphDataSocketAttribute(typeof (AudioSource), true, "AudioSource", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	
	
	
	
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {

        //Get _refTarget From Socket
        if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
        // Re-read on each run; nothing from an earlier execution is reused.
        _refTarget = _refTargetSocket.GetData<AudioSource>();
        
        

        //Perform Function
        _refTarget.UnPause();

        

        return base.Execute(addl);
    }

	public override string GetTooltip()
	{
		return "Void AudioSource.UnPause()\r\n\r\nUnpause the paused playback of this AudioSource.\r\n\r\n";
	}
}
}
