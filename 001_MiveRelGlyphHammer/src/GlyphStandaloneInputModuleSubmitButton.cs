/*
 * Graph node that sets the submitButton string of a StandaloneInputModule. Execute fetches the
 * module after checking its socket. It replaces the stored name only when the value socket is
 * active, then assigns the stored name, and returns the execution plugs from the base class.
 */
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(typeof(StandaloneInputModule), typeof(string))]
	[GlyphNodeAttribute("UI/StandaloneInputModule/SubmitButton", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SubmitButton_Set")]
	public class GlyphStandaloneInputModuleSubmitButton : GlyphOp
	{ 
		public StandaloneInputModule _refTarget;
	
		[GlyphDataSocketAttribute(typeof(StandaloneInputModule), true, "StandaloneInputModule", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
			
		/// <summary>
		/// Null until a socket value arrives, then kept between runs. An inactive socket therefore
		/// reassigns the previous name, or null on a first run. The socket attribute refers to this
		/// field by name.
		/// </summary>
		public string local_submitButton = default(string);

		[GlyphDataSocketAttribute(typeof(string), true, "submitButton", "local_submitButton", false, true, false)]
		public GlyphDataSocket submitButtonSocket;		

		override public GlyphExecutionPlug[] Execute(object addl=null)
		{
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<StandaloneInputModule>();
		
				if(submitButtonSocket.isItemActive){
					local_submitButton = submitButtonSocket.GetData<string>();
				}	
		
		
			// The string is assigned even when it is null.
			_refTarget.submitButton = local_submitButton; 

			
			return base.Execute(addl);
		}

		override public string GetTooltip()
		{ 		
			return @"submitButton

Maximum number of input events handled per second.

";
		}
	}
}
