using UnityEngine;
using System;



namespace MiveRel.GlyphHammer
{
	// Gets the Null of the AnimatorControllerPlayable.
	[GlyphNodeAttribute("Animation/AnimatorControllerPlayable/Null",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Null_Get")]
	[GlyphSupportsSocket(new System.Type[]{typeof(UnityEngine.Animations.AnimatorControllerPlayable)})]

	public class GlyphAnimatorControllerPlayableNull_Get : GlyphNoOp 
	{
		

		// Data Plugs (GetData) ===============================================//

		[GlyphDataPlugAttribute(typeof(UnityEngine.Animations.AnimatorControllerPlayable),"Null_GetData",true,"Null",false,false)]
		public GlyphDataPlug NullPlug;
		
		// Bound by name through "Null_GetData". The node needs no input sockets because the value
		// is static.
		public  object Null_GetData()
		{
			// Return a member field.
			return UnityEngine.Animations.AnimatorControllerPlayable.Null;
		} //Function end.

		//Override Base class GetTooltip.
		public override string GetTooltip()
		{
			// The tooltip text is shown to the user as written.
			return 	"Null\r\n" + 
				"\r\n" + 
				"Returns an invalid AnimatorControllerPlayable.\r\n" + 
				"\r\n";
		} //Method end.
	} //Class End.
} //Namespace End.
