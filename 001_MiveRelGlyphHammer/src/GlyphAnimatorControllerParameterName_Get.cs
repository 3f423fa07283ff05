/*
 * Reads the name of an AnimatorControllerParameter on the priority socket and offers it as a
 * string on the name plug. No execution step exists; the value is fetched per call to the plug's
 * data method.
 */
using UnityEngine;
using System;



namespace MiveRel.GlyphHammer
{
	// Gets the name of the AnimatorControllerParameter.
	[GlyphNodeAttribute("Animation/AnimatorControllerParameter/Name",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Name_Get")]
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.AnimatorControllerParameter)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(string)})]

	public class GlyphAnimatorControllerParameterName_Get : GlyphNoOp 
	{
		// Fields ===============================================
		public UnityEngine.AnimatorControllerParameter _refTarget = null;

		// Data Sockets ===============================================//

		[GlyphDataSocketAttribute(typeof(UnityEngine.AnimatorControllerParameter),true,"AnimatorControllerParameter",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		// Data Plugs (GetData) ===============================================//

		[GlyphDataPlugAttribute(typeof(string),"name_GetData",true,"name",false,false)]
		public GlyphDataPlug namePlug;
		
		// The plug attribute links to this method by its name string. The string is returned as
		// object.
		public  object name_GetData()
		{
			// An inactive target socket ends the call with GlyphInvalidDataException carrying the
			// socket.
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			else
			{
				// Overwritten each call, so _refTarget holds the last parameter read.
				_refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorControllerParameter>();
			}
			// Return a member field.
		
			return _refTarget.name;
		} //Function end.

		//Override Base class GetTooltip.
		public override string GetTooltip()
		{
			// Tooltip: name, blank line, description, blank line, separated by CRLF.
			return 	"name\r\n" + 
				"\r\n" + 
				"The name of the parameter.\r\n" + 
				"\r\n";
		} //Method end.
	} //Class End.
} //Namespace End.
