/*
 * Graph node that sets the verticalAxis string of a StandaloneInputModule. Execute requires an
 * active target socket and reads the module from it. It takes a new name from the value socket
 * only when that socket is active, assigns the stored name, and returns the base Execute's result.
 */
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(typeof(StandaloneInputModule), typeof(string))]
	[GlyphNodeAttribute("UI/StandaloneInputModule/VerticalAxis", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="VerticalAxis_Set")]
	public class GlyphStandaloneInputModuleVerticalAxis : GlyphOp
	{ 
		public StandaloneInputModule _refTarget;
	
		[GlyphDataSocketAttribute(typeof(StandaloneInputModule), true, "StandaloneInputModule", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
			
		/// <summary>
		/// Holds null at first and then the last socket value. An inactive socket means the stored
		/// name is written again. The socket attribute names this field by string.
		/// </summary>
		public string local_verticalAxis = default(string);

		[GlyphDataSocketAttribute(typeof(string), true, "verticalAxis", "local_verticalAxis", false, true, false)]
		public GlyphDataSocket verticalAxisSocket;		

		override public GlyphExecutionPlug[] Execute(object addl=null)
		{
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<StandaloneInputModule>();
		
				if(verticalAxisSocket.isItemActive){
					local_verticalAxis = verticalAxisSocket.GetData<string>();
				}	
		
		
			// Assigned on every run.
			_refTarget.verticalAxis = local_verticalAxis; 

			
			return base.Execute(addl);
		}

		override public string GetTooltip()
		{ 		
			return @"verticalAxis

Input manager name for the vertical axis.

";
		}
	}
}
