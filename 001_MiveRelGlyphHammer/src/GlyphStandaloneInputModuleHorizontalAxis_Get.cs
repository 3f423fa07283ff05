/*
 * Read-only graph node that reports the horizontalAxis string of a StandaloneInputModule through a
 * data plug. Nothing happens in execution. Each time the plug is read, its getter method fetches
 * the module afresh from the target socket and returns the current property value.
 */
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(typeof(StandaloneInputModule))]
	[GlyphSupportsSocketAttribute(typeof(string))]
	[GlyphNodeAttribute("UI/StandaloneInputModule/HorizontalAxis", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="HorizontalAxis_Get")]
	public class GlyphStandaloneInputModuleHorizontalAxis_Get : GlyphNoOp
	{ 
		public StandaloneInputModule _refTarget; 	
	
		[GlyphDataSocketAttribute(typeof(StandaloneInputModule), true, "StandaloneInputModule", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Called by name from the plug attribute below, so the method name and that string must
		/// match. It throws if the target socket is inactive.
		/// </summary>
		public object horizontalAxis_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<StandaloneInputModule>();
		
		
			// Returned as object, so the caller receives the string as it stands, null included.
			return _refTarget.horizontalAxis; 
		}
		
		[GlyphDataPlugAttribute(typeof(string), "horizontalAxis_GetData", true, "horizontalAxis", false, false)]
		public GlyphDataPlug horizontalAxisPlug;	


		override public string GetTooltip()
		{ 		
			return @"horizontalAxis

Input manager name for the horizontal axis button.

";
		}
	}
}
