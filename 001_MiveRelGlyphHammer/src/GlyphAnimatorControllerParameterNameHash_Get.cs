/*
 * Reads nameHash from an AnimatorControllerParameter on the priority socket and offers it as an
 * int on the nameHash plug. Having no Execute step, it fetches the parameter afresh each time the
 * plug's data method is called.
 */
using UnityEngine;
using System;



namespace MiveRel.GlyphHammer
{
	// Gets the nameHash of the AnimatorControllerParameter.
	[GlyphNodeAttribute("Animation/AnimatorControllerParameter/NameHash",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="NameHash_Get")]
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.AnimatorControllerParameter)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(int)})]

	public class GlyphAnimatorControllerParameterNameHash_Get : GlyphNoOp 
	{
		// Fields ===============================================
		public UnityEngine.AnimatorControllerParameter _refTarget = null;

		// Data Sockets ===============================================//

		[GlyphDataSocketAttribute(typeof(UnityEngine.AnimatorControllerParameter),true,"AnimatorControllerParameter",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		// Data Plugs (GetData) ===============================================//

		[GlyphDataPlugAttribute(typeof(int),"nameHash_GetData",true,"nameHash",false,false)]
		public GlyphDataPlug nameHashPlug;
		
		// Named by the string "nameHash_GetData" in the plug attribute. The int hash is boxed to
		// object.
		public  object nameHash_GetData()
		{
			// If the target socket is inactive, the call throws with that socket instead of
			// reading through the null-initialised _refTarget.
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			else
			{
				// Replaced on each call, so _refTarget holds the last parameter read.
				_refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorControllerParameter>();
			}
			// Return a member field.
		
			return _refTarget.nameHash;
		} //Function end.

		//Override Base class GetTooltip.
		public override string GetTooltip()
		{
			// The tooltip consists of CRLF-joined lines: name, blank, description, blank.
			return 	"nameHash\r\n" + 
				"\r\n" + 
				"Returns the hash of the parameter based on its name.\r\n" + 
				"\r\n";
		} //Method end.
	} //Class End.
} //Namespace End.
