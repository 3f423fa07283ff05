/*
 * Graph node without execution flow that reports whether spatialization is enabled on an
 * AudioSource. Its bool plug is served by spatialize_GetData, which requires an active AudioSource
 * socket, re-reads the source each time and returns the live property.
 */
#pragma warning disable 1591

namespace MiveRel.GlyphHammer
{
[GlyphSupportsSocket(typeof(System.Boolean))]
[GlyphSupportsPlug(typeof(UnityEngine.AudioSource))]
[GlyphNodeAttribute("Audio/AudioSource/Spatialize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Spatialize_Get")]
public class GlyphAudioSourceSpatialize_Get : GlyphNoOp
{
	/// <summary>
	/// Overwritten on each read, so this field only mirrors the source used by the latest read.
	/// </summary>
	public UnityEngine.AudioSource _refTarget;

	[GlyphDataSocketAttribute(typeof(UnityEngine.AudioSource),true,"AudioSource",null,false,true,false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlug(typeof(bool),"spatialize_GetData",true,"spatialize", false, false)]
	public GlyphDataPlug spatializePlug;

public object spatialize_GetData()
{
	if(!_refTargetSocket.isItemActive)
	{
		throw new GlyphInvalidDataException(_refTargetSocket);
	}
	this._refTarget = _refTargetSocket.GetData<UnityEngine.AudioSource>();

return _refTarget.spatialize;
}

	public override string GetTooltip()
	{
		return "spatialize\r\n\r\nEnables or disables spatialization.\r\n\r\n";
	}

}
}
