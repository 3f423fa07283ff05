/*
 * Read-only node that exposes a StandaloneInputModule's verticalAxis string via a data plug.
 * Nothing happens on execution. Each plug read calls the getter, which fetches the module from the
 * target socket anew and returns the current name.
 */
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(typeof(StandaloneInputModule))]
	[GlyphSupportsSocketAttribute(typeof(string))]
	[GlyphNodeAttribute("UI/StandaloneInputModule/VerticalAxis", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="VerticalAxis_Get")]
	public class GlyphStandaloneInputModuleVerticalAxis_Get : GlyphNoOp
	{ 
		public StandaloneInputModule _refTarget; 	
	
		[GlyphDataSocketAttribute(typeof(StandaloneInputModule), true, "StandaloneInputModule", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Its name must match the string in the plug attribute. It throws when the target socket
		/// is inactive.
		/// </summary>
		public object verticalAxis_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<StandaloneInputModule>();
		
		
			// The string is returned as an object, and null passes through.
			return _refTarget.verticalAxis; 
		}
		
		[GlyphDataPlugAttribute(typeof(string), "verticalAxis_GetData", true, "verticalAxis", false, false)]
		public GlyphDataPlug verticalAxisPlug;	


		override public string GetTooltip()
		{ 		
			return @"verticalAxis

Input manager name for the vertical axis.

";
		}
	}
}
