/*
 * Reads defaultInt from an AnimatorControllerParameter on the priority socket and offers it on the
 * defaultInt plug. The node does no work on execution; the value is fetched whenever the plug's
 * data method is called.
 */
using UnityEngine;
using System;



namespace MiveRel.GlyphHammer
{
	// Gets the defaultInt of the AnimatorControllerParameter.
	[GlyphNodeAttribute("Animation/AnimatorControllerParameter/DefaultInt",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="DefaultInt_Get")]
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.AnimatorControllerParameter)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(int)})]

	public class GlyphAnimatorControllerParameterDefaultInt_Get : GlyphNoOp 
	{
		// Fields ===============================================
		public UnityEngine.AnimatorControllerParameter _refTarget = null;

		// Data Sockets ===============================================//

		[GlyphDataSocketAttribute(typeof(UnityEngine.AnimatorControllerParameter),true,"AnimatorControllerParameter",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		// Data Plugs (GetData) ===============================================//

		[GlyphDataPlugAttribute(typeof(int),"defaultInt_GetData",true,"defaultInt",false,false)]
		public GlyphDataPlug defaultIntPlug;
		
		// Tied to the plug by the method-name string in its attribute. The int result is boxed to
		// object.
		public  object defaultInt_GetData()
		{
			// An inactive target socket throws GlyphInvalidDataException carrying the socket;
			// _refTarget would otherwise still be null on a first call.
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			else
			{
				// Overwritten on every call, so only the latest parameter is held.
				_refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorControllerParameter>();
			}
			// Return a member field.
		
			return _refTarget.defaultInt;
		} //Function end.

		//Override Base class GetTooltip.
		public override string GetTooltip()
		{
			// CRLF-separated tooltip: name, blank, description, blank.
			return 	"defaultInt\r\n" + 
				"\r\n" + 
				"The default int value for the parameter.\r\n" + 
				"\r\n";
		} //Method end.
	} //Class End.
} //Namespace End.
