/*
 * Graph node that calls Process on a StandaloneInputModule when executed. After checking that the
 * target socket is active, it fetches the module, invokes Process once per run, and passes control
 * on through the base Execute. The node exposes no data output.
 */
using System;
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(typeof(StandaloneInputModule))]
	[GlyphNodeAttribute("UI/StandaloneInputModule/Process", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Process ()")]
	public class GlyphStandaloneInputModuleProcess : GlyphOp
	{ 
		public StandaloneInputModule _refTarget; 	
	
		[GlyphDataSocketAttribute(typeof(StandaloneInputModule), true, "StandaloneInputModule", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		override public GlyphExecutionPlug[] Execute(object addl=null)
		{
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<StandaloneInputModule>();
			// Runs on the module at the moment the node executes, separate from any call the event
			// system makes on its own.
			_refTarget.Process(); 

			return base.Execute(addl);
		}

		override public string GetTooltip()
		{ 		
			return @"Void StandaloneInputModule.Process()

See BaseInputModule.

";
		}
	}
}
