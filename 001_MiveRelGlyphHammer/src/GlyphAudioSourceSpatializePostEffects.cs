/*
 * Graph node that sets spatializePostEffects on an AudioSource, which controls whether the
 * spatializer runs before or after the effect filters. Execute throws GlyphInvalidDataException
 * when the AudioSource socket is inactive. Otherwise it reads the optional flag, writes it and
 * returns base.Execute's plugs.
 */
#pragma warning disable 1591

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(UnityEngine.AudioSource),typeof(bool))]
[GlyphNodeAttribute("Audio/AudioSource/SpatializePostEffects", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SpatializePostEffects_Set")]
public class GlyphAudioSourceSpatializePostEffects : GlyphOp
{
	public UnityEngine.AudioSource _refTarget;

	[GlyphDataSocketAttribute(typeof(UnityEngine.AudioSource),true,"AudioSource",null,false,true,false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	public System.Boolean local_spatializePostEffects;

	[GlyphDataSocketAttribute(typeof(bool),true,"spatializePostEffects","local_spatializePostEffects",false,true,false)]
	public GlyphDataSocket spatializePostEffectsSocket;

    public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if(!_refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		this._refTarget = _refTargetSocket.GetData<UnityEngine.AudioSource>();
		// When the flag socket is inactive, the assignment below reuses
		// local_spatializePostEffects from an earlier run; for example, a true read once stays
		// true until a connected socket supplies false.
		if (spatializePostEffectsSocket.isItemActive)
		{
			local_spatializePostEffects = spatializePostEffectsSocket.GetData<bool>();
		}
		_refTarget.spatializePostEffects = local_spatializePostEffects;


		return base.Execute(addl);
    }

	public override string GetTooltip()
	{
		return "spatializePostEffects\r\n\r\nDetermines if the spatializer effect is inserted before or after the effect filters.\r\n\r\n";
	}

}
}
