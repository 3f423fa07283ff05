/*
 * Graph node that calls UpdateModule on a StandaloneInputModule when executed. It checks and reads
 * the target socket, invokes UpdateModule once, and then lets the base Execute choose the next
 * execution plugs. The node produces no data result.
 */
using System;
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(typeof(StandaloneInputModule))]
	[GlyphNodeAttribute("UI/StandaloneInputModule/UpdateModule", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="UpdateModule ()")]
	public class GlyphStandaloneInputModuleUpdateModule : GlyphOp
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
			// Runs on each execution of the node, independent of the event system's own
			// scheduling.
			_refTarget.UpdateModule(); 

			return base.Execute(addl);
		}

		override public string GetTooltip()
		{ 		
			return @"Void StandaloneInputModule.UpdateModule()

See BaseInputModule.

";
		}
	}
}
