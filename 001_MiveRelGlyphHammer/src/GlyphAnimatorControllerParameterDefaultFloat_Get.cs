/*
 * Reads defaultFloat from an AnimatorControllerParameter on the priority socket and offers it on
 * the defaultFloat plug. Nothing happens on execution; each call to the plug's data method fetches
 * the parameter and reads the field.
 */
using UnityEngine;
using System;



namespace MiveRel.GlyphHammer
{
	// Gets the defaultFloat of the AnimatorControllerParameter.
	[GlyphNodeAttribute("Animation/AnimatorControllerParameter/DefaultFloat",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="DefaultFloat_Get")]
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.AnimatorControllerParameter)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(float)})]

	public class GlyphAnimatorControllerParameterDefaultFloat_Get : GlyphNoOp 
	{
		// Fields ===============================================
		public UnityEngine.AnimatorControllerParameter _refTarget = null;

		// Data Sockets ===============================================//

		[GlyphDataSocketAttribute(typeof(UnityEngine.AnimatorControllerParameter),true,"AnimatorControllerParameter",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		// Data Plugs (GetData) ===============================================//

		[GlyphDataPlugAttribute(typeof(float),"defaultFloat_GetData",true,"defaultFloat",false,false)]
		public GlyphDataPlug defaultFloatPlug;
		
		// The plug attribute refers to this method by name. The float value is boxed into the
		// object return.
		public  object defaultFloat_GetData()
		{
			// Throws GlyphInvalidDataException with the inactive socket rather than reading
			// through the null starting value of _refTarget.
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			else
			{
				// Refreshed on every call, so _refTarget reflects only the most recent fetch.
				_refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorControllerParameter>();
			}
			// Return a member field.
		
			return _refTarget.defaultFloat;
		} //Function end.

		//Override Base class GetTooltip.
		public override string GetTooltip()
		{
			// The tooltip is four CRLF-terminated lines: name, blank, description, blank.
			return 	"defaultFloat\r\n" + 
				"\r\n" + 
				"The default float value for the parameter.\r\n" + 
				"\r\n";
		} //Method end.
	} //Class End.
} //Namespace End.
