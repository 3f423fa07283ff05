/*
 * Sets Input.compositionCursorPos from a Vector2 on each execution. The socket supplies the
 * position when active; otherwise the field keeps its previous value, which starts as the zero
 * vector, and that value is written before control passes to the base Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphNodeAttribute("Input/CompositionCursorPos", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CompositionCursorPos_Set"), GlyphSupportsPlug(typeof(UnityEngine.Vector2))]
public class GlyphInputCompositionCursorPos : GlyphOp
{

	public UnityEngine.Vector2 local_compositionCursorPos = new UnityEngine.Vector2();

	/// <summary>
	/// The fourth argument names local_compositionCursorPos, the field above, by string.
	/// </summary>
	[GlyphDataSocketAttribute(typeof(UnityEngine.Vector2), true, "compositionCursorPos", "local_compositionCursorPos", false, true, false)]
	public GlyphDataSocket compositionCursorPosSocket = null;


	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if(compositionCursorPosSocket.isItemActive)
		{
			local_compositionCursorPos = compositionCursorPosSocket.GetData<UnityEngine.Vector2>();
		}
		Input.compositionCursorPos = local_compositionCursorPos;
		return base.Execute(addl);
	}
	public override string GetTooltip()
	{ 
        return @"compositionCursorPos

The current text input position used by IMEs to open windows.

";
	}
}
}
