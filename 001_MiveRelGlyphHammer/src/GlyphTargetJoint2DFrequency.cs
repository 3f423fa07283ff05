/*
 * Sets a TargetJoint2D's spring frequency when the node executes. The joint is a required socket
 * input. The frequency is taken from its socket if active, or else from local_frequency, which
 * persists between runs.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Sets the frequency at which the target spring oscillates around the target position.
	/// Inputs:
	/// _refTarget
	/// frequency = Frequency.
	/// </summary>
	[GlyphNode ("Physics/TargetJoint2D/Frequency", functionSignature = "Frequency_Set"), GlyphSupportsPlug(typeof(TargetJoint2D), typeof(float))]
	public class GlyphTargetJoint2DFrequency : GlyphOp
	{
		public TargetJoint2D _refTarget;
		[GlyphDataSocket(typeof(TargetJoint2D), true, "TargetJoint2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// This field is both the fallback value and a record of the last value written by an
		/// active socket.
		/// </summary>
		public float local_frequency;
		[GlyphDataSocket(typeof(float), true, "frequency", "local_frequency", false, true, false)]
		public GlyphDataSocket frequencySocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<TargetJoint2D>();
			// The float is passed through without clamping, so 0 or a negative value from the
			// socket is written unchanged.
			if(frequencySocket.isItemActive)
				local_frequency = frequencySocket.GetData<float>();
			_refTarget.frequency = local_frequency;
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "frequency\r\n\r\nThe frequency at which the target spring oscillates around the target position.\r\n\r\n";
		}
	}
}
