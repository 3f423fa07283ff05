/*
 * Writes a float onto an AudioSource's spread property when the node executes. Execute first
 * requires the AudioSource socket to be active and reads the target from it. It then takes the
 * spread value from its own socket if that socket is connected, and otherwise reuses local_spread.
 * Finally it assigns the value and hands control to the base Execute.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Object = UnityEngine.Object;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]{typeof(AudioSource), typeof(float)})]
[GlyphNodeAttribute("Audio/AudioSource/Spread", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Spread_Set")]public class GlyphAudioSourceSpread : GlyphOp
{
	public AudioSource _refTarget;
	[GlyphDataSocketAttribute(typeof (AudioSource), true, "AudioSource", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	// Keeps its last value between runs, because an inactive socket leaves it unchanged: it starts
	// at 0 and afterwards holds whatever was last read.
	public float local_spread = default(float);
	[GlyphDataSocketAttribute(typeof(float), true, "spread", "local_spread", false, true, false)]
		public GlyphDataSocket spreadSocket;
	
	
	
	
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {

        //Get _refTarget From Socket
        if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
        _refTarget = _refTargetSocket.GetData<AudioSource>();
        //Get SpreadAngle From Socket
        if(spreadSocket.isItemActive){
            local_spread = spreadSocket.GetData<float>();
        }
        

        //Perform Set
        _refTarget.spread = local_spread;

        

        return base.Execute(addl);
    }

	public override string GetTooltip()
	{
		return "spread\r\n\r\nSets the spread angle (in degrees) of a 3d stereo or multichannel sound in speaker space.\r\n\r\n";
	}
}
}
