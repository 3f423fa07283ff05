/*
 * Graph node without execution flow that reads the spread angle of an AudioSource, in degrees
 * according to the tooltip. The float plug calls spread_GetData, which throws when the AudioSource
 * socket is inactive. Otherwise it fetches the source and returns spread boxed as object.
 */
#pragma warning disable 1591

namespace MiveRel.GlyphHammer
{
[GlyphSupportsSocket(typeof(System.Single))]
[GlyphSupportsPlug(typeof(UnityEngine.AudioSource))]
[GlyphNodeAttribute("Audio/AudioSource/Spread", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Spread_Get")]
public class GlyphAudioSourceSpread_Get : GlyphNoOp
{
	public UnityEngine.AudioSource _refTarget;

	[GlyphDataSocketAttribute(typeof(UnityEngine.AudioSource),true,"AudioSource",null,false,true,false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlug(typeof(float),"spread_GetData",true,"spread", false, false)]
	public GlyphDataPlug spreadPlug;

public object spread_GetData()
{
	if(!_refTargetSocket.isItemActive)
	{
		throw new GlyphInvalidDataException(_refTargetSocket);
	}
	this._refTarget = _refTargetSocket.GetData<UnityEngine.AudioSource>();

// Read from Unity on each call; the node keeps no copy of the angle.
return _refTarget.spread;
}

	public override string GetTooltip()
	{
		return "spread\r\n\r\nSets the spread angle (in degrees) of a 3d stereo or multichannel sound in speaker space.\r\n\r\n";
	}

}
}
