/*
 * Graph node without execution flow that exposes an AudioSource's spatializePostEffects as a bool
 * data plug. Reading the plug runs spatializePostEffects_GetData, the method named in its
 * attribute, which fetches the source and returns the live flag.
 */
#pragma warning disable 1591

namespace MiveRel.GlyphHammer
{
[GlyphSupportsSocket(typeof(System.Boolean))]
[GlyphSupportsPlug(typeof(UnityEngine.AudioSource))]
[GlyphNodeAttribute("Audio/AudioSource/SpatializePostEffects", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SpatializePostEffects_Get")]
public class GlyphAudioSourceSpatializePostEffects_Get : GlyphNoOp
{
	public UnityEngine.AudioSource _refTarget;

	[GlyphDataSocketAttribute(typeof(UnityEngine.AudioSource),true,"AudioSource",null,false,true,false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlug(typeof(bool),"spatializePostEffects_GetData",true,"spatializePostEffects", false, false)]
	public GlyphDataPlug spatializePostEffectsPlug;

public object spatializePostEffects_GetData()
{
	// Each read checks the AudioSource socket first, so an unconnected source raises
	// GlyphInvalidDataException instead of returning a flag from whatever _refTarget last held.
	if(!_refTargetSocket.isItemActive)
	{
		throw new GlyphInvalidDataException(_refTargetSocket);
	}
	this._refTarget = _refTargetSocket.GetData<UnityEngine.AudioSource>();

return _refTarget.spatializePostEffects;
}

	public override string GetTooltip()
	{
		return "spatializePostEffects\r\n\r\nDetermines if the spatializer effect is inserted before or after the effect filters.\r\n\r\n";
	}

}
}
