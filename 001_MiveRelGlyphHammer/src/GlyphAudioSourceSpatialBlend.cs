/*
 * Graph node that writes an AudioSource's spatialBlend. Execute throws if no AudioSource is
 * supplied and refreshes local_spatialBlend only when its socket is active. It then assigns the
 * value to the property and returns the base class's execution plugs.
 */
#pragma warning disable 1591

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(UnityEngine.AudioSource),typeof(float))]
[GlyphNodeAttribute("Audio/AudioSource/SpatialBlend", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SpatialBlend_Set")]
public class GlyphAudioSourceSpatialBlend : GlyphOp
{
	public UnityEngine.AudioSource _refTarget;

	[GlyphDataSocketAttribute(typeof(UnityEngine.AudioSource),true,"AudioSource",null,false,true,false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	/// <summary>
	/// This value is assigned on every run, so with the socket inactive the previous value is
	/// written again; for example, 0.5 from an earlier run keeps the source half 2D and half 3D,
	/// per the tooltip text.
	/// </summary>
	public System.Single local_spatialBlend;

	[GlyphDataSocketAttribute(typeof(float),true,"spatialBlend","local_spatialBlend",false,true,false)]
	public GlyphDataSocket spatialBlendSocket;

    public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if(!_refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		this._refTarget = _refTargetSocket.GetData<UnityEngine.AudioSource>();
		if (spatialBlendSocket.isItemActive)
		{
			local_spatialBlend = spatialBlendSocket.GetData<float>();
		}
		_refTarget.spatialBlend = local_spatialBlend;


		return base.Execute(addl);
    }

	public override string GetTooltip()
	{
		return "spatialBlend\r\n\r\nSets how much this AudioSource is affected by 3D spatialisation calculations (attenuation, doppler etc). 0.0 makes the sound full 2D, 1.0 makes it full 3D.\r\n\r\n";
	}

}
}
