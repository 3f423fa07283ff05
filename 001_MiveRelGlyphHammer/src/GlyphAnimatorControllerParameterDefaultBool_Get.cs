/*
 * Reads defaultBool from an AnimatorControllerParameter on the priority socket and offers it as a
 * bool on the defaultBool plug. No Execute step exists, so the parameter is fetched anew on every
 * call to the plug's data method.
 */
using UnityEngine;
using System;



namespace MiveRel.GlyphHammer
{
	// Gets the defaultBool of the AnimatorControllerParameter.
	[GlyphNodeAttribute("Animation/AnimatorControllerParameter/DefaultBool",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="DefaultBool_Get")]
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.AnimatorControllerParameter)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(bool)})]

	public class GlyphAnimatorControllerParameterDefaultBool_Get : GlyphNoOp 
	{
		// Fields ===============================================
		public UnityEngine.AnimatorControllerParameter _refTarget = null;

		// Data Sockets ===============================================//

		[GlyphDataSocketAttribute(typeof(UnityEngine.AnimatorControllerParameter),true,"AnimatorControllerParameter",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		// Data Plugs (GetData) ===============================================//

		[GlyphDataPlugAttribute(typeof(bool),"defaultBool_GetData",true,"defaultBool",false,false)]
		public GlyphDataPlug defaultBoolPlug;
		
		// Named by the string "defaultBool_GetData" in the plug attribute above. The bool result
		// is boxed to object.
		public  object defaultBool_GetData()
		{
			// An inactive target socket throws GlyphInvalidDataException carrying that socket, so
			// _refTarget, which starts null, is never read unset.
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			else
			{
				// _refTarget is replaced on every call and afterwards holds only the last
				// parameter fetched.
				_refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorControllerParameter>();
			}
			// Return a member field.
		
			return _refTarget.defaultBool;
		} //Function end.

		//Override Base class GetTooltip.
		public override string GetTooltip()
		{
			// Tooltip lines are the member name, a blank line, the description and a closing blank
			// line, separated by CRLF.
			return 	"defaultBool\r\n" + 
				"\r\n" + 
				"The default bool value for the parameter.\r\n" + 
				"\r\n";
		} //Method end.
	} //Class End.
} //Namespace End.
