/*
 * Reads overridesCount from an AnimatorOverrideController on the priority socket and offers it as
 * an int on the overridesCount plug. The node has no Execute step, so the controller is fetched on
 * every call to the plug's data method.
 */
using UnityEngine;
using System;



namespace MiveRel.GlyphHammer
{
	// Gets the overridesCount of the AnimatorOverrideController.
	[GlyphNodeAttribute("Animation/AnimatorOverrideController/OverridesCount",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="OverridesCount_Get")]
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.AnimatorOverrideController)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(int)})]

	public class GlyphAnimatorOverrideControllerOverridesCount_Get : GlyphNoOp 
	{
		// Fields ===============================================
		public UnityEngine.AnimatorOverrideController _refTarget = null;

		// Data Sockets ===============================================//

		[GlyphDataSocketAttribute(typeof(UnityEngine.AnimatorOverrideController),true,"AnimatorOverrideController",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		// Data Plugs (GetData) ===============================================//

		[GlyphDataPlugAttribute(typeof(int),"overridesCount_GetData",true,"overridesCount",false,false)]
		public GlyphDataPlug overridesCountPlug;
		
		// The plug attribute names this method by the string "overridesCount_GetData". The count
		// is boxed to object.
		public  object overridesCount_GetData()
		{
			// An inactive target socket throws GlyphInvalidDataException carrying that socket, so
			// the null starting value of _refTarget is never read through.
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			else
			{
				// Overwritten on each call, so _refTarget keeps only the last controller read.
				_refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorOverrideController>();
			}
			// Return a member field.
		
			return _refTarget.overridesCount;
		} //Function end.

		//Override Base class GetTooltip.
		public override string GetTooltip()
		{
			// The tooltip is CRLF-separated: name, blank, description, blank.
			return 	"overridesCount\r\n" + 
				"\r\n" + 
				"Returns the count of overrides.\r\n" + 
				"\r\n";
		} //Method end.
	} //Class End.
} //Namespace End.
