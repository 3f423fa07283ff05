/*
 * Reads the animation clip from an AnimatorClipInfo on the priority socket and offers it on the
 * clip plug. The class has no Execute step, so the value is read each time the plug's data method
 * is called.
 */
using UnityEngine;
using System;



namespace MiveRel.GlyphHammer
{
	// Gets the clip of the AnimatorClipInfo.
	[GlyphNodeAttribute("Animation/AnimatorClipInfo/Clip",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Clip_Get")]
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.AnimatorClipInfo)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(UnityEngine.AnimationClip)})]

	public class GlyphAnimatorClipInfoClip_Get : GlyphNoOp 
	{
		// Fields ===============================================
		public UnityEngine.AnimatorClipInfo _refTarget = new UnityEngine.AnimatorClipInfo();

		// Data Sockets ===============================================//

		[GlyphDataSocketAttribute(typeof(UnityEngine.AnimatorClipInfo),true,"AnimatorClipInfo",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		// Data Plugs (GetData) ===============================================//

		[GlyphDataPlugAttribute(typeof(UnityEngine.AnimationClip),"clip_GetData",true,"clip",false,false)]
		public GlyphDataPlug clipPlug;
		
		// The plug attribute names this method by the string "clip_GetData", so the two must stay
		// in step. The clip comes back typed as object.
		public  object clip_GetData()
		{
			// With no active item on the target socket there is nothing to read from, so the call
			// fails at once instead of reading a default struct.
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			else
			{
				// _refTarget is overwritten on every call, so between calls it holds only the
				// struct read last.
				_refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorClipInfo>();
			}
			// Return a member field.
		
			return _refTarget.clip;
		} //Function end.

		//Override Base class GetTooltip.
		public override string GetTooltip()
		{
			// The tooltip text is the member name, a blank line, a one-line description and a
			// trailing blank line, joined with CRLF breaks.
			return 	"clip\r\n" + 
				"\r\n" + 
				"Returns the animation clip played by the Animator.\r\n" + 
				"\r\n";
		} //Method end.
	} //Class End.
} //Namespace End.
