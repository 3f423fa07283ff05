/*
 * Exposes an InputField's wasCanceled flag to the graph through a bool data plug.
 * wasCanceled_GetData requires an active target socket and otherwise throws
 * GlyphInvalidDataException. It then reads the InputField from that socket, caches it in
 * _refTarget and returns the flag boxed as object, so callers unbox a bool.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof(InputField) )]
	[GlyphSupportsSocket( typeof(bool) )]
	[GlyphNodeAttribute( "UI/InputField/WasCanceled", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "WasCanceled_Get" ) ]
	public class GlyphInputFieldWasCanceled_Get : GlyphNoOp
	{

		public InputField _refTarget;
		[GlyphDataSocket( typeof(InputField), true, "InputField", null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug( typeof(bool), "wasCanceled_GetData", true, "wasCanceled", false, false )]
		public GlyphDataPlug wasCanceledPlug;


		public object wasCanceled_GetData()
		{
		if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException( _refTargetSocket );
			_refTarget = _refTargetSocket.GetData<InputField>();

			// The flag is read fresh on every call rather than stored, so each pull reflects the
			// field's state at that moment.
			return (object)_refTarget.wasCanceled;

		}
			public override string GetTooltip() {
				return @"wasCanceled

If the UI.InputField was canceled and will revert back to the original text upon DeactivateInputField.

";
		}
	}
}
