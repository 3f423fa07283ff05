/*
 * Reads runtimeAnimatorController from an AnimatorOverrideController on the priority socket and
 * offers it on the runtimeAnimatorController plug. Since AnimatorOverrideController itself derives
 * from RuntimeAnimatorController, the plug's declared type also fits the input. Nothing happens on
 * execution; the value is read on each call to the plug's data method.
 */
using UnityEngine;
using System;



namespace MiveRel.GlyphHammer
{
	// Gets the runtimeAnimatorController of the AnimatorOverrideController.
	[GlyphNodeAttribute("Animation/AnimatorOverrideController/RuntimeAnimatorController",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="RuntimeAnimatorController_Get")]
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.AnimatorOverrideController)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(UnityEngine.RuntimeAnimatorController)})]

	public class GlyphAnimatorOverrideControllerRuntimeAnimatorController_Get : GlyphNoOp 
	{
		// Fields ===============================================
		public UnityEngine.AnimatorOverrideController _refTarget = null;

		// Data Sockets ===============================================//

		[GlyphDataSocketAttribute(typeof(UnityEngine.AnimatorOverrideController),true,"AnimatorOverrideController",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		// Data Plugs (GetData) ===============================================//

		[GlyphDataPlugAttribute(typeof(UnityEngine.RuntimeAnimatorController),"runtimeAnimatorController_GetData",true,"runtimeAnimatorController",false,false)]
		public GlyphDataPlug runtimeAnimatorControllerPlug;
		
		// Linked to the plug by the method-name string in the attribute. The controller is
		// returned as object.
		public  object runtimeAnimatorController_GetData()
		{
			// Throws with the inactive socket instead of reading from a null _refTarget.
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			else
			{
				// Refreshed every call, so _refTarget holds the latest controller only.
				_refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorOverrideController>();
			}
			// Return a member field.
		
			return _refTarget.runtimeAnimatorController;
		} //Function end.

		//Override Base class GetTooltip.
		public override string GetTooltip()
		{
			// Tooltip lines: name, blank, description, blank, joined with CRLF.
			return 	"runtimeAnimatorController\r\n" + 
				"\r\n" + 
				"The Runtime Animator Controller that the Animator Override Controller overrides.\r\n" + 
				"\r\n";
		} //Method end.
	} //Class End.
} //Namespace End.
