/*
 * Reads the blending weight from an AnimatorClipInfo on the priority socket and offers it as a
 * float on the weight plug. The node has no Execute step, so the struct is fetched again on each
 * call to weight_GetData.
 */
using UnityEngine;
using System;



namespace MiveRel.GlyphHammer
{
	// Gets the weight of the AnimatorClipInfo.
	[GlyphNodeAttribute("Animation/AnimatorClipInfo/Weight",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Weight_Get")]
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.AnimatorClipInfo)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(float)})]

	public class GlyphAnimatorClipInfoWeight_Get : GlyphNoOp 
	{
		// Fields ===============================================
		public UnityEngine.AnimatorClipInfo _refTarget = new UnityEngine.AnimatorClipInfo();

		// Data Sockets ===============================================//

		[GlyphDataSocketAttribute(typeof(UnityEngine.AnimatorClipInfo),true,"AnimatorClipInfo",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		// Data Plugs (GetData) ===============================================//

		[GlyphDataPlugAttribute(typeof(float),"weight_GetData",true,"weight",false,false)]
		public GlyphDataPlug weightPlug;
		
		// Named by string in the plug attribute above. The float result is boxed to object, so a
		// weight of 0.25 leaves here as a boxed 0.25f.
		public  object weight_GetData()
		{
			// An inactive target socket raises GlyphInvalidDataException with that socket, rather
			// than reading from the default-constructed field.
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			else
			{
				// Replaces the cached struct each call, so no stale value from an earlier call is
				// returned.
				_refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorClipInfo>();
			}
			// Return a member field.
		
			return _refTarget.weight;
		} //Function end.

		//Override Base class GetTooltip.
		public override string GetTooltip()
		{
			// The tooltip is built from CRLF-separated lines: name, blank, description, blank.
			return 	"weight\r\n" + 
				"\r\n" + 
				"Returns the blending weight used by the Animator to blend this clip.\r\n" + 
				"\r\n";
		} //Method end.
	} //Class End.
} //Namespace End.
