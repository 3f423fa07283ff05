/*
 * Read-only node that exposes a StandaloneInputModule's repeatDelay through a data plug. No
 * execution work happens. Each read of the plug calls the getter, which fetches the module from
 * the target socket again and returns its current delay.
 */
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(typeof(StandaloneInputModule))]
	[GlyphSupportsSocketAttribute(typeof(float))]
	[GlyphNodeAttribute("UI/StandaloneInputModule/RepeatDelay", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="RepeatDelay_Get")]
	public class GlyphStandaloneInputModuleRepeatDelay_Get : GlyphNoOp
	{ 
		public StandaloneInputModule _refTarget; 	
	
		[GlyphDataSocketAttribute(typeof(StandaloneInputModule), true, "StandaloneInputModule", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Must keep the name given in the plug attribute. It throws GlyphInvalidDataException
		/// whenever the target socket is inactive.
		/// </summary>
		public object repeatDelay_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<StandaloneInputModule>();
		
		
			// Returned boxed as object, not as a float.
			return _refTarget.repeatDelay; 
		}
		
		[GlyphDataPlugAttribute(typeof(float), "repeatDelay_GetData", true, "repeatDelay", false, false)]
		public GlyphDataPlug repeatDelayPlug;	


		override public string GetTooltip()
		{ 		
			return @"repeatDelay

Delay in seconds before the input actions per second repeat rate takes effect.

";
		}
	}
}
