/*
 * Sets an AudioSource's playback position as a sample index. The AudioSource socket is mandatory
 * and is checked first. The int position comes from its socket if that socket is active, else from
 * local_timeSamples. After the assignment, control passes to the base Execute.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Object = UnityEngine.Object;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]{typeof(AudioSource), typeof(int)})]
[GlyphNodeAttribute("Audio/AudioSource/TimeSamples", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TimeSamples_Set")]public class GlyphAudioSourceTimeSamples : GlyphOp
{
	public AudioSource _refTarget;
	[GlyphDataSocketAttribute(typeof (AudioSource), true, "AudioSource", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	public int local_timeSamples = default(int);
	// The fourth attribute argument names local_timeSamples as this socket's backing field, so
	// renaming the field means changing this string too.
	[GlyphDataSocketAttribute(typeof(int), true, "timeSamples", "local_timeSamples", false, true, false)]
		public GlyphDataSocket timeSamplesSocket;
	
	
	
	
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {

        //Get _refTarget From Socket
        if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
        _refTarget = _refTargetSocket.GetData<AudioSource>();
        //Get TimeSamples From Socket
        if(timeSamplesSocket.isItemActive){
            // On a fresh node whose socket is unconnected, this read is skipped and 0 is assigned
            // to timeSamples.
            local_timeSamples = timeSamplesSocket.GetData<int>();
        }
        

        //Perform Set
        _refTarget.timeSamples = local_timeSamples;

        

        return base.Execute(addl);
    }

	public override string GetTooltip()
	{
		return "timeSamples\r\n\r\nPlayback position in PCM samples.\r\n\r\n";
	}
}
}
