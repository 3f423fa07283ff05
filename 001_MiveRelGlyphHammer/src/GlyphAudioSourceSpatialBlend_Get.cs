/*
 * Graph node with no execution flow that reads an AudioSource's spatialBlend when asked. The data
 * plug names spatialBlend_GetData, which validates the AudioSource socket, fetches the source and
 * returns the property boxed as object.
 */
#pragma warning disable 1591

namespace MiveRel.GlyphHammer
{
[GlyphSupportsSocket(typeof(System.Single))]
[GlyphSupportsPlug(typeof(UnityEngine.AudioSource))]
[GlyphNodeAttribute("Audio/AudioSource/SpatialBlend", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SpatialBlend_Get")]
public class GlyphAudioSourceSpatialBlend_Get : GlyphNoOp
{
	public UnityEngine.AudioSource _refTarget;

	[GlyphDataSocketAttribute(typeof(UnityEngine.AudioSource),true,"AudioSource",null,false,true,false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlug(typeof(float),"spatialBlend_GetData",true,"spatialBlend", false, false)]
	public GlyphDataPlug spatialBlendPlug;

public object spatialBlend_GetData()
{
	if(!_refTargetSocket.isItemActive)
	{
		throw new GlyphInvalidDataException(_refTargetSocket);
	}
	// The source is fetched anew on each read, so the plug reports the current source and its
	// current blend rather than a cached value.
	this._refTarget = _refTargetSocket.GetData<UnityEngine.AudioSource>();

return _refTarget.spatialBlend;
}

	public override string GetTooltip()
	{
		return "spatialBlend\r\n\r\nSets how much this AudioSource is affected by 3D spatialisation calculations (attenuation, doppler etc). 0.0 makes the sound full 2D, 1.0 makes it full 3D.\r\n\r\n";
	}

}
}
