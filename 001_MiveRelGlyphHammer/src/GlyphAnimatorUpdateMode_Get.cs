/*
 * Reads updateMode from an Animator on the priority socket and offers it on the updateMode plug.
 * No execution step exists; the Animator is fetched each time the plug's data method is called.
 */
using UnityEngine;
using System;



namespace MiveRel.GlyphHammer
{
	// Gets the updateMode of the Animator.
	[GlyphNodeAttribute("Animation/Animator/UpdateMode",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="UpdateMode_Get")]
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Animator)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(UnityEngine.AnimatorUpdateMode)})]

	public class GlyphAnimatorUpdateMode_Get : GlyphNoOp 
	{
		// Fields ===============================================
		public UnityEngine.Animator _refTarget = null;

		// Data Sockets ===============================================//

		[GlyphDataSocketAttribute(typeof(UnityEngine.Animator),true,"Animator",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		// Data Plugs (GetData) ===============================================//

		[GlyphDataPlugAttribute(typeof(UnityEngine.AnimatorUpdateMode),"updateMode_GetData",true,"updateMode",false,false)]
		public GlyphDataPlug updateModePlug;
		
		// The plug attribute refers to this method by name. The enum value is boxed to object.
		public  object updateMode_GetData()
		{
			// With the target socket inactive, the call throws GlyphInvalidDataException carrying
			// that socket.
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			else
			{
				// Overwritten per call, so _refTarget holds only the last Animator read.
				_refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
			}
			// Return a member field.
		
			return _refTarget.updateMode;
		} //Function end.

		//Override Base class GetTooltip.
		public override string GetTooltip()
		{
			// Tooltip: name, blank, description, blank, separated by CRLF.
			return 	"updateMode\r\n" + 
				"\r\n" + 
				"Specifies the update mode of the Animator.\r\n" + 
				"\r\n";
		} //Method end.
	} //Class End.
} //Namespace End.
