/*
 * Graph node that turns spatialization on or off for an AudioSource. Execute validates the
 * required AudioSource socket and copies the optional flag into local_spatialize when its socket
 * is active. It then assigns the property and defers to the base Execute for the outgoing plugs.
 */
#pragma warning disable 1591

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(UnityEngine.AudioSource),typeof(bool))]
[GlyphNodeAttribute("Audio/AudioSource/Spatialize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Spatialize_Set")]
public class GlyphAudioSourceSpatialize : GlyphOp
{
	public UnityEngine.AudioSource _refTarget;

	[GlyphDataSocketAttribute(typeof(UnityEngine.AudioSource),true,"AudioSource",null,false,true,false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	/// <summary>
	/// Not reset between runs: an inactive socket writes the last flag read again, or the field's
	/// default of false if no flag was ever read.
	/// </summary>
	public System.Boolean local_spatialize;

	[GlyphDataSocketAttribute(typeof(bool),true,"spatialize","local_spatialize",false,true,false)]
	public GlyphDataSocket spatializeSocket;

    public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if(!_refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		this._refTarget = _refTargetSocket.GetData<UnityEngine.AudioSource>();
		if (spatializeSocket.isItemActive)
		{
			local_spatialize = spatializeSocket.GetData<bool>();
		}
		_refTarget.spatialize = local_spatialize;


		return base.Execute(addl);
    }

	public override string GetTooltip()
	{
		return "spatialize\r\n\r\nEnables or disables spatialization.\r\n\r\n";
	}

}
}
