/*
 * Reads Input.GetTouch for an index and publishes the Touch. Execute resolves the index from the
 * socket or the field, stores the touch in retValue and continues through the base Execute.
 * ResultGetData boxes and returns that stored struct.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphNodeAttribute("Input/GetTouch", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetTouch (index)"), GlyphSupportsPlug(typeof(int)), GlyphSupportsSocket(typeof(UnityEngine.Touch))]
public class GlyphInputGetTouch : GlyphOp
{

	public int local_index = new int();

	[GlyphDataSocketAttribute(typeof(int), true, "index", "local_index", false, true, false)]
	public GlyphDataSocket indexSocket = null;


	public UnityEngine.Touch retValue;

	[GlyphDataPlugAttribute(typeof(UnityEngine.Touch), "ResultGetData", true, "Touch", false, false)]
	public GlyphDataPlug result = null;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if(indexSocket.isItemActive)
		{
			local_index = indexSocket.GetData<int>();
		}
		// The index must be below Input.touchCount. With the default 0 and no finger down, Unity
		// throws here.
		retValue  = Input.GetTouch(local_index);
		return base.Execute(addl);
	}
	public object ResultGetData()
	{ 
		return retValue;
	}
	public override string GetTooltip()
	{ 
        return @"Touch Input.GetTouch(Int index)

Returns object representing status of a specific touch. (Does not allocate temporary variables).

index
";
	}
}
}
