/*
 * Read-only node that exposes a StandaloneInputModule's inputActionsPerSecond float through a data
 * plug. It does no execution work. Its getter resolves the module from the target socket on every
 * read, so the value reflects the module at that moment rather than a cached copy.
 */
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(typeof(StandaloneInputModule))]
	[GlyphSupportsSocketAttribute(typeof(float))]
	[GlyphNodeAttribute("UI/StandaloneInputModule/InputActionsPerSecond", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="InputActionsPerSecond_Get")]
	public class GlyphStandaloneInputModuleInputActionsPerSecond_Get : GlyphNoOp
	{ 
		public StandaloneInputModule _refTarget; 	
	
		[GlyphDataSocketAttribute(typeof(StandaloneInputModule), true, "StandaloneInputModule", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Referenced by name in the plug attribute. It throws when the target socket is inactive,
		/// and it overwrites the cached _refTarget on each call.
		/// </summary>
		public object inputActionsPerSecond_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<StandaloneInputModule>();
		
		
			// The float is boxed into an object for the plug.
			return _refTarget.inputActionsPerSecond; 
		}
		
		[GlyphDataPlugAttribute(typeof(float), "inputActionsPerSecond_GetData", true, "inputActionsPerSecond", false, false)]
		public GlyphDataPlug inputActionsPerSecondPlug;	


		override public string GetTooltip()
		{ 		
			return @"inputActionsPerSecond

Number of keyboard / controller inputs allowed per second.

";
		}
	}
}
