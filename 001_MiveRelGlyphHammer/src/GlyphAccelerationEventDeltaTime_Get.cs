/*
 * Exposes the deltaTime of an AccelerationEvent as a float data plug on a node with no execution
 * step. Each read of the plug runs deltaTime_GetData, which fetches the event from the target
 * socket and returns its deltaTime.
 */
using UnityEngine;

using UUe = UnityEngine;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(AccelerationEvent))]
[GlyphSupportsSocket(typeof(float))]
[GlyphNodeAttribute( "AccelerationEvent/DeltaTime", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="DeltaTime_Get")]
public class GlyphAccelerationEventDeltaTime_Get
	: GlyphNoOp
{
	public UUe.AccelerationEvent _refTarget;
	[GlyphDataSocketAttribute(typeof(UUe.AccelerationEvent), true, "AccelerationEvent", null, false, true, false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlugAttribute(typeof(float),"deltaTime_GetData", true, "deltaTime", false, false)]
	public GlyphDataPlug deltaTimePlug;


	/// <summary>
	/// An inactive target socket raises GlyphInvalidDataException instead of yielding 0, which
	/// would look like a real reading.
	/// </summary>
	public object deltaTime_GetData() {
		if( !_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);

		// The event is fetched fresh on every call, and the field only keeps the last one read.
		_refTarget = _refTargetSocket.GetData<UUe.AccelerationEvent>();

		return _refTarget.deltaTime;
	}

	public override string GetTooltip() {
		return "deltaTime\r\n\r\nAmount of time passed since last accelerometer measurement.\r\n\r\n";
	}
}


}
