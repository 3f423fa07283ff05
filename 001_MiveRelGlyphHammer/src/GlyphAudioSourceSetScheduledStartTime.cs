/*
 * Graph node that moves the start time of an AudioSource sound that is already scheduled. Execute
 * requires a live AudioSource input and pulls the optional time input into local_time. It then
 * calls SetScheduledStartTime and returns the base class's execution plugs.
 */
#pragma warning disable 1591

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(UnityEngine.AudioSource),typeof(double))]
[GlyphNodeAttribute("Audio/AudioSource/SetScheduledStartTime", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetScheduledStartTime (time)")]
public class GlyphAudioSourceSetScheduledStartTime : GlyphOp
{
	public UnityEngine.AudioSource _refTarget;

	[GlyphDataSocketAttribute(typeof(UnityEngine.AudioSource),true,"AudioSource",null,false,true,false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	/// <summary>
	/// Kept between runs, so if the time socket is inactive, the last value read is passed again;
	/// for example, 2.5 seconds from an earlier run is reused.
	/// </summary>
	public System.Double local_time;

	[GlyphDataSocketAttribute(typeof(double),true,"time","local_time",false,true,false)]
	public GlyphDataSocket timeSocket;

    public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		// This check comes first, so a missing AudioSource stops the node before any input is read
		// or any Unity call is made.
		if(!_refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		this._refTarget = _refTargetSocket.GetData<UnityEngine.AudioSource>();
		if (timeSocket.isItemActive)
		{
			local_time = timeSocket.GetData<double>();
		}
		_refTarget.SetScheduledStartTime (local_time);


		return base.Execute(addl);
    }

	public override string GetTooltip()
	{
		return "Void AudioSource.SetScheduledStartTime(Double time)\r\n\r\nChanges the time at which a sound that has already been scheduled to play will start.\r\n\r\ntimeTime in seconds.\r\n";
	}

}
}
