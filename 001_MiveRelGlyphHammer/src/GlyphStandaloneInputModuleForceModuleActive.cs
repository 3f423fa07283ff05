/*
 * Graph node that writes a bool into the forceModuleActive property of a StandaloneInputModule
 * taken from its target socket. Execute first checks the target socket and then fetches the
 * module. It refreshes the local value from its socket when that socket is active, assigns it, and
 * leaves the next step to the base class.
 */
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(typeof(StandaloneInputModule), typeof(bool))]
	[GlyphNodeAttribute("UI/StandaloneInputModule/ForceModuleActive", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ForceModuleActive_Set")]
	public class GlyphStandaloneInputModuleForceModuleActive : GlyphOp
	{ 
		public StandaloneInputModule _refTarget;
	
		[GlyphDataSocketAttribute(typeof(StandaloneInputModule), true, "StandaloneInputModule", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
			
		/// <summary>
		/// Keeps its value between runs. If the value socket is inactive, the last value stored
		/// here is written again, and that value is false before any run. The socket attribute
		/// below names this field by string, so a rename must change both.
		/// </summary>
		public bool local_forceModuleActive = default(bool);

		[GlyphDataSocketAttribute(typeof(bool), true, "forceModuleActive", "local_forceModuleActive", false, true, false)]
		public GlyphDataSocket forceModuleActiveSocket;		

		override public GlyphExecutionPlug[] Execute(object addl=null)
		{
			// An inactive target socket stops the run with an exception before any property is
			// touched.
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<StandaloneInputModule>();
		
				if(forceModuleActiveSocket.isItemActive){
					local_forceModuleActive = forceModuleActiveSocket.GetData<bool>();
				}	
		
		
			_refTarget.forceModuleActive = local_forceModuleActive; 

			
			return base.Execute(addl);
		}

		override public string GetTooltip()
		{ 		
			return @"forceModuleActive

Force this module to be active.

";
		}
	}
}
