/*
 * Graph node that sets the repeatDelay float of a StandaloneInputModule. Execute validates the
 * target socket and fetches the module. It then updates the stored delay from the value socket if
 * that socket is active, writes the delay to the module, and returns the base class's execution
 * plugs.
 */
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(typeof(StandaloneInputModule), typeof(float))]
	[GlyphNodeAttribute("UI/StandaloneInputModule/RepeatDelay", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="RepeatDelay_Set")]
	public class GlyphStandaloneInputModuleRepeatDelay : GlyphOp
	{ 
		public StandaloneInputModule _refTarget;
	
		[GlyphDataSocketAttribute(typeof(StandaloneInputModule), true, "StandaloneInputModule", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
			
		/// <summary>
		/// Initially 0 and retained across runs, so an inactive socket leaves the previous delay in
		/// force and writes it again. The socket attribute names this field by string.
		/// </summary>
		public float local_repeatDelay = default(float);

		[GlyphDataSocketAttribute(typeof(float), true, "repeatDelay", "local_repeatDelay", false, true, false)]
		public GlyphDataSocket repeatDelaySocket;		

		override public GlyphExecutionPlug[] Execute(object addl=null)
		{
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<StandaloneInputModule>();
		
				if(repeatDelaySocket.isItemActive){
					local_repeatDelay = repeatDelaySocket.GetData<float>();
				}	
		
		
			// No check is made on the number, so a negative value passes straight to the module.
			_refTarget.repeatDelay = local_repeatDelay; 

			
			return base.Execute(addl);
		}

		override public string GetTooltip()
		{ 		
			return @"repeatDelay

Delay in seconds before the input actions per second repeat rate takes effect.

";
		}
	}
}
