/*
 * Calls Stop on an AudioSource when the node executes. The target socket must be active, or
 * Execute throws before anything is stopped. The resolved source is stored in _refTarget, and the
 * base Execute then supplies the outgoing plugs.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Object = UnityEngine.Object;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]{typeof(AudioSource)})]
[GlyphNodeAttribute("Audio/AudioSource/Stop", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Stop ()")]public class GlyphAudioSourceStop : GlyphOp
{
	public AudioSource _refTarget;
	[GlyphDataSocketAttribute(typeof (AudioSource), true, "AudioSource", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	
	
	
	
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {

        //Get _refTarget From Socket
        if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
        // Overwritten on each run, so _refTarget holds only the source from the latest execution.
        _refTarget = _refTargetSocket.GetData<AudioSource>();
        
        

        //Perform Function
        _refTarget.Stop();

        

        return base.Execute(addl);
    }

	public override string GetTooltip()
	{
		return "Void AudioSource.Stop()\r\n\r\nStops playing the clip.\r\n\r\n";
	}
}
}
