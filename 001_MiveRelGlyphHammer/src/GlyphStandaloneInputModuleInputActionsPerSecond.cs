/*
 * Graph node that sets inputActionsPerSecond, a float, on a StandaloneInputModule. Execute
 * requires an active target socket and reads the module from it. It overwrites the stored float
 * only when the value socket is active, writes it to the module, and then defers to the base
 * Execute for the outgoing execution plugs.
 */
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(typeof(StandaloneInputModule), typeof(float))]
	[GlyphNodeAttribute("UI/StandaloneInputModule/InputActionsPerSecond", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="InputActionsPerSecond_Set")]
	public class GlyphStandaloneInputModuleInputActionsPerSecond : GlyphOp
	{ 
		public StandaloneInputModule _refTarget;
	
		[GlyphDataSocketAttribute(typeof(StandaloneInputModule), true, "StandaloneInputModule", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
			
		/// <summary>
		/// Holds 0 until a socket value arrives, then keeps the most recent one across runs. With
		/// the socket inactive, the run writes this stored float, which can be 0. The socket
		/// attribute refers to the field by this exact name.
		/// </summary>
		public float local_inputActionsPerSecond = default(float);

		[GlyphDataSocketAttribute(typeof(float), true, "inputActionsPerSecond", "local_inputActionsPerSecond", false, true, false)]
		public GlyphDataSocket inputActionsPerSecondSocket;		

		override public GlyphExecutionPlug[] Execute(object addl=null)
		{
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<StandaloneInputModule>();
		
				if(inputActionsPerSecondSocket.isItemActive){
					local_inputActionsPerSecond = inputActionsPerSecondSocket.GetData<float>();
				}	
		
		
			// The value goes to the module without any range check.
			_refTarget.inputActionsPerSecond = local_inputActionsPerSecond; 

			
			return base.Execute(addl);
		}

		override public string GetTooltip()
		{ 		
			return @"inputActionsPerSecond

Number of keyboard / controller inputs allowed per second.

";
		}
	}
}
