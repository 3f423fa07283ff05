/*
 * Reads velocity from an Animator on the priority socket and offers it as a Vector3 on the
 * velocity plug. The Animator is fetched on each call to the plug's data method, since the node
 * has no Execute step.
 */
using UnityEngine;
using System;



namespace MiveRel.GlyphHammer
{
	// Gets the velocity of the Animator.
	[GlyphNodeAttribute("Animation/Animator/Velocity",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Velocity_Get")]
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Animator)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(UnityEngine.Vector3)})]

	public class GlyphAnimatorVelocity_Get : GlyphNoOp 
	{
		// Fields ===============================================
		public UnityEngine.Animator _refTarget = null;

		// Data Sockets ===============================================//

		[GlyphDataSocketAttribute(typeof(UnityEngine.Animator),true,"Animator",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		// Data Plugs (GetData) ===============================================//

		[GlyphDataPlugAttribute(typeof(UnityEngine.Vector3),"velocity_GetData",true,"velocity",false,false)]
		public GlyphDataPlug velocityPlug;
		
		// Named by string in the plug attribute. The Vector3 result is boxed to object.
		public  object velocity_GetData()
		{
			// An inactive target socket throws GlyphInvalidDataException rather than reading from
			// a null _refTarget.
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			else
			{
				// Replaced every call; only the latest Animator is held.
				_refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
			}
			// Return a member field.
		
			return _refTarget.velocity;
		} //Function end.

		//Override Base class GetTooltip.
		public override string GetTooltip()
		{
			// Tooltip lines are the name, a blank line, the description and a blank line, joined
			// by CRLF.
			return 	"velocity\r\n" + 
				"\r\n" + 
				"Gets the avatar velocity  for the last evaluated frame.\r\n" + 
				"\r\n";
		} //Method end.
	} //Class End.
} //Namespace End.
