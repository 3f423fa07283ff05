/*
 * Assigns a string to an InputField's text when this graph node executes. Execute requires an
 * active target socket and throws GlyphInvalidDataException without it. It then reads the
 * InputField, takes the new text from the text socket when that socket is active, writes the text,
 * and passes control on through the base Execute.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof(InputField), typeof(string) )]
	[GlyphNodeAttribute( "UI/InputField/Text", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Text_Set" ) ]
	public class GlyphInputFieldText : GlyphOp
	{

		public InputField _refTarget;
		[GlyphDataSocket( typeof(InputField), true, "InputField", null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;
		public string local_text;
		[GlyphDataSocket( typeof(string), true, "text", "local_text", false, true, false )]
		public GlyphDataSocket textSocket;


		public override GlyphExecutionPlug[] Execute( object addl = null)
		{
		if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException( _refTargetSocket );
			_refTarget = _refTargetSocket.GetData<InputField>();
		// When the text socket is inactive, local_text keeps whatever it already held, such as
		// text received on an earlier run, and that text is written again.
		if(textSocket.isItemActive)local_text = textSocket.GetData<string>();

			_refTarget.text = (string)local_text;

			return base.Execute(addl);
		}

			public override string GetTooltip() {
				return @"text

The current value of the input field.

";
		}
	}
}
