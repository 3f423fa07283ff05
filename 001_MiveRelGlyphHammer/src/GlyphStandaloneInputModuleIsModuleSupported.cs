/*
 * Graph node that calls IsModuleSupported on a StandaloneInputModule during Execute and exposes
 * the bool result through a data plug. The result is stored in a field when Execute runs, and the
 * plug's getter simply returns that field. Reading the plug before Execute has run therefore
 * yields false, and reading it later yields the outcome of the latest run.
 */
using System;
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(typeof(StandaloneInputModule))]
	[GlyphSupportsSocketAttribute(typeof(bool))]
	[GlyphNodeAttribute("UI/StandaloneInputModule/IsModuleSupported", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="IsModuleSupported ()")]
	public class GlyphStandaloneInputModuleIsModuleSupported : GlyphOp
	{ 
		public StandaloneInputModule _refTarget; 	

		/// <summary>
		/// Shared state between Execute, which writes it, and ResultGetData, which reads it.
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
			retValue = _refTarget.IsModuleSupported(); 
		
			return base.Execute(addl);
		}

		/// <summary>
		/// Named by string in the result plug attribute. It does not call the module itself, so it
		/// returns only what the last Execute stored.
		/// </summary>
		public object ResultGetData() {
			return retValue; 
		}				
		
		override public string GetTooltip() 
		{ 		
			return @"Bool StandaloneInputModule.IsModuleSupported()

See BaseInputModule.

Supported.
";
		}
	}
}
