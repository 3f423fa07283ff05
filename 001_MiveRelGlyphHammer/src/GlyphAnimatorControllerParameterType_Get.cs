/*
 * Reads the type of an AnimatorControllerParameter on the priority socket and offers it as an
 * AnimatorControllerParameterType on the type plug. Nothing runs on execution; each call to the
 * plug's data method fetches the parameter.
 */
using UnityEngine;
using System;



namespace MiveRel.GlyphHammer
{
	// Gets the type of the AnimatorControllerParameter.
	[GlyphNodeAttribute("Animation/AnimatorControllerParameter/Type",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Type_Get")]
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.AnimatorControllerParameter)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(UnityEngine.AnimatorControllerParameterType)})]

	public class GlyphAnimatorControllerParameterType_Get : GlyphNoOp 
	{
		// Fields ===============================================
		public UnityEngine.AnimatorControllerParameter _refTarget = null;

		// Data Sockets ===============================================//

		[GlyphDataSocketAttribute(typeof(UnityEngine.AnimatorControllerParameter),true,"AnimatorControllerParameter",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		// Data Plugs (GetData) ===============================================//

		[GlyphDataPlugAttribute(typeof(UnityEngine.AnimatorControllerParameterType),"type_GetData",true,"type",false,false)]
		public GlyphDataPlug typePlug;
		
		// Referred to by name in the plug attribute. The enum value is boxed to object.
		public  object type_GetData()
		{
			// With an inactive target socket the call throws GlyphInvalidDataException rather than
			// reading from a null _refTarget.
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			else
			{
				// Replaced on every call; only the most recent parameter is kept.
				_refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorControllerParameter>();
			}
			// Return a member field.
		
			return _refTarget.type;
		} //Function end.

		//Override Base class GetTooltip.
		public override string GetTooltip()
		{
			// Tooltip lines: name, blank, description, blank, each ended with CRLF.
			return 	"type\r\n" + 
				"\r\n" + 
				"The type of the parameter.\r\n" + 
				"\r\n";
		} //Method end.
	} //Class End.
} //Namespace End.
