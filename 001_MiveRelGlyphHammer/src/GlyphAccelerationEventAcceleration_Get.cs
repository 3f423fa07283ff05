/*
 * Exposes the acceleration vector of an AccelerationEvent as a Vector3 data plug on a node that
 * has no execution step of its own. The value is pulled, not pushed: every read of the plug calls
 * acceleration_GetData, which fetches the event from the target socket and returns its
 * acceleration.
 */
using UnityEngine;

using UUe = UnityEngine;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(AccelerationEvent))]
[GlyphSupportsSocket(typeof(Vector3))]
[GlyphNodeAttribute( "AccelerationEvent/Acceleration", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Acceleration_Get")]
public class GlyphAccelerationEventAcceleration_Get
	: GlyphNoOp
{
	public UUe.AccelerationEvent _refTarget;
	[GlyphDataSocketAttribute(typeof(UUe.AccelerationEvent), true, "AccelerationEvent", null, false, true, false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlugAttribute(typeof(Vector3),"acceleration_GetData", true, "acceleration", false, false)]
	public GlyphDataPlug accelerationPlug;


	/// <summary>
	/// Throws GlyphInvalidDataException when the target socket is inactive, so an unconnected node
	/// fails rather than returning a default event's zero vector.
	/// </summary>
	public object acceleration_GetData() {
		if( !_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);

		// Refetched on each read, so the value follows whatever event the socket currently
		// supplies.
		_refTarget = _refTargetSocket.GetData<UUe.AccelerationEvent>();

		return _refTarget.acceleration;
	}

	public override string GetTooltip() {
		return "acceleration\r\n\r\nValue of acceleration.\r\n\r\n";
	}
}


}
