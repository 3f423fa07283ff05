/*
 * Calls Input.GetAccelerationEvent with an index and publishes the result. Execute resolves the
 * index from the socket or the stored field, stores the event in retValue, then continues through
 * the base Execute. ResultGetData later hands out that stored event, so it reflects the last
 * execution, not the current frame.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphNodeAttribute("Input/GetAccelerationEvent", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetAccelerationEvent (index)"), GlyphSupportsPlug(typeof(int)), GlyphSupportsSocket(typeof(UnityEngine.AccelerationEvent))]
public class GlyphInputGetAccelerationEvent : GlyphOp
{

	/// <summary>
	/// Defaults to 0, the first event of the frame, when no socket value has arrived.
	/// </summary>
	public int local_index = new int();

	[GlyphDataSocketAttribute(typeof(int), true, "index", "local_index", false, true, false)]
	public GlyphDataSocket indexSocket = null;


	public UnityEngine.AccelerationEvent retValue;

	[GlyphDataPlugAttribute(typeof(UnityEngine.AccelerationEvent), "ResultGetData", true, "AccelerationEvent", false, false)]
	public GlyphDataPlug result = null;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if(indexSocket.isItemActive)
		{
			local_index = indexSocket.GetData<int>();
		}
		retValue  = Input.GetAccelerationEvent(local_index);
		return base.Execute(addl);
	}
	public object ResultGetData()
	{ 
		return retValue;
	}
	public override string GetTooltip()
	{ 
        return @"AccelerationEvent Input.GetAccelerationEvent(Int index)

Returns specific acceleration measurement which occurred during last frame. (Does not allocate temporary variables).

index
";
	}
}
}
