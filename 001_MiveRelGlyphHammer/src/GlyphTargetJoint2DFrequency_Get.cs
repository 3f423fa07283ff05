/*
 * Exposes a TargetJoint2D's frequency as a float data plug. The frequency is read from the
 * socket-supplied joint each time data is pulled.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Retrieves the frequency at which the target spring oscillates around the target position.
	/// Inputs:
	/// _refTarget
	/// Outputs:
	/// frequency
	/// </summary>
	[GlyphNode ("Physics/TargetJoint2D/Frequency", functionSignature = "Frequency_Get"), GlyphSupportsPlug(typeof(TargetJoint2D)), GlyphSupportsSocket(typeof(float))]
	public class GlyphTargetJoint2DFrequency_Get : GlyphNoOp
	{
		public TargetJoint2D _refTarget;
		[GlyphDataSocket(typeof(TargetJoint2D), true, "TargetJoint2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(float), "frequency_GetData", true, "frequency", false, false)]
		public GlyphDataPlug frequencyPlug;
		/// <summary>
		/// Returns the float boxed as object. Each call re-reads the socket, so it always reflects
		/// the currently linked joint.
		/// </summary>
		public object frequency_GetData()
		{
			// An inactive target socket throws GlyphInvalidDataException instead of returning 0.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<TargetJoint2D>();
			return _refTarget.frequency;
		}
		public override string GetTooltip()
		{
			return "frequency\r\n\r\nThe frequency at which the target spring oscillates around the target position.\r\n\r\n";
		}
	}
}
