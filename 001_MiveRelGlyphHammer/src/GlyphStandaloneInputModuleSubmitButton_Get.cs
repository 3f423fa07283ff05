/*
 * Read-only node that reports the submitButton string of a StandaloneInputModule through a data
 * plug. There is no execution logic. The getter resolves the module from the target socket on
 * every call and returns the live property value.
 */
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(typeof(StandaloneInputModule))]
	[GlyphSupportsSocketAttribute(typeof(string))]
	[GlyphNodeAttribute("UI/StandaloneInputModule/SubmitButton", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SubmitButton_Get")]
	public class GlyphStandaloneInputModuleSubmitButton_Get : GlyphNoOp
	{ 
		public StandaloneInputModule _refTarget; 	
	
		[GlyphDataSocketAttribute(typeof(StandaloneInputModule), true, "StandaloneInputModule", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Invoked by the name given in the plug attribute. It throws if the target socket is
		/// inactive, and it refreshes _refTarget each time.
		/// </summary>
		public object submitButton_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<StandaloneInputModule>();
		
		
			// Null is passed on unchanged if the module holds no name.
			return _refTarget.submitButton; 
		}
		
		[GlyphDataPlugAttribute(typeof(string), "submitButton_GetData", true, "submitButton", false, false)]
		public GlyphDataPlug submitButtonPlug;	


		override public string GetTooltip()
		{ 		
			return @"submitButton

Maximum number of input events handled per second.

";
		}
	}
}
