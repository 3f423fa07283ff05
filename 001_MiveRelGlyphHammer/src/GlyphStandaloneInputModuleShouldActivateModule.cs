/*
 * Graph node that calls ShouldActivateModule on a StandaloneInputModule in Execute and caches the
 * bool it returns. A data plug exposes the cached result through ResultGetData. Consumers should
 * read the plug only after this node has executed. Before that the value is false, and afterwards
 * it stays fixed until the next run.
 */
using System;
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(typeof(StandaloneInputModule))]
	[GlyphSupportsSocketAttribute(typeof(bool))]
	[GlyphNodeAttribute("UI/StandaloneInputModule/ShouldActivateModule", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ShouldActivateModule ()")]
	public class GlyphStandaloneInputModuleShouldActivateModule : GlyphOp
	{ 
		public StandaloneInputModule _refTarget; 	

		/// <summary>
		/// Written only by Execute, and read back unchanged by ResultGetData.
		/// </summary>
		public bool retValue;//only for return value
	
		[GlyphDataSocketAttribute(typeof(StandaloneInputModule), true, "StandaloneInputModule", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;

		override public GlyphExecutionPlug[] Execute(object addl=null)
		{
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<StandaloneInputModule>();
			// Evaluated once per run. Later changes in the module are not reflected until Execute
			// runs again.
			retValue = _refTarget.ShouldActivateModule(); 
		
			return base.Execute(addl);
		}

		/// <summary>
		/// Looked up by name from the result plug attribute.
		/// </summary>
		public object ResultGetData() {
			return retValue; 
		}				
		
		override public string GetTooltip() 
		{ 		
			return @"Bool StandaloneInputModule.ShouldActivateModule()

See BaseInputModule.

Should activate.
";
		}
	}
}
