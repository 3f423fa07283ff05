/*
 * Graph node that sets the horizontalAxis string of a StandaloneInputModule. Execute checks and
 * fetches the target module, and takes a new value from the value socket only when that socket is
 * active. It then assigns the value and returns whatever execution plugs the base class gives.
 */
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(typeof(StandaloneInputModule), typeof(string))]
	[GlyphNodeAttribute("UI/StandaloneInputModule/HorizontalAxis", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="HorizontalAxis_Set")]
	public class GlyphStandaloneInputModuleHorizontalAxis : GlyphOp
	{ 
		public StandaloneInputModule _refTarget;
	
		[GlyphDataSocketAttribute(typeof(StandaloneInputModule), true, "StandaloneInputModule", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
			
		/// <summary>
		/// Starts as null and keeps the last socket value between runs. When the socket is
		/// inactive, this stored string is assigned again. The attribute below names it by string.
		/// </summary>
		public string local_horizontalAxis = default(string);

		[GlyphDataSocketAttribute(typeof(string), true, "horizontalAxis", "local_horizontalAxis", false, true, false)]
		public GlyphDataSocket horizontalAxisSocket;		

		override public GlyphExecutionPlug[] Execute(object addl=null)
		{
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<StandaloneInputModule>();
		
				if(horizontalAxisSocket.isItemActive){
					local_horizontalAxis = horizontalAxisSocket.GetData<string>();
				}	
		
		
			// Assigned on every run, even when the socket gave nothing new.
			_refTarget.horizontalAxis = local_horizontalAxis; 

			
			return base.Execute(addl);
		}

		override public string GetTooltip()
		{ 		
			return @"horizontalAxis

Input manager name for the horizontal axis button.

";
		}
	}
}
