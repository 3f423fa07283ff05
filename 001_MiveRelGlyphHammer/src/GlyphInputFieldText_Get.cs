/*
 * Supplies an InputField's current text to the graph through a string data plug. text_GetData
 * throws GlyphInvalidDataException unless the target socket is active. It then fetches the
 * InputField, caches it in _refTarget and returns the text.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof(InputField) )]
	[GlyphSupportsSocket( typeof(string) )]
	[GlyphNodeAttribute( "UI/InputField/Text", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Text_Get" ) ]
	public class GlyphInputFieldText_Get : GlyphNoOp
	{

		public InputField _refTarget;
		[GlyphDataSocket( typeof(InputField), true, "InputField", null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug( typeof(string), "text_GetData", true, "text", false, false )]
		public GlyphDataPlug textPlug;


		public object text_GetData()
		{
		if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException( _refTargetSocket );
			_refTarget = _refTargetSocket.GetData<InputField>();

			// The cast to object only widens the reference, so the field's text is handed out
			// exactly as the InputField holds it.
			return (object)_refTarget.text;

		}
			public override string GetTooltip() {
				return @"text

The current value of the input field.

";
		}
	}
}
