/*
 * Reads the otherRigidbody property of a Collision2D for a Rigidbody2D data plug on demand. No
 * execution step is involved.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Collision2D)})]
	[GlyphSupportsSocket(new Type[]{typeof(UnityEngine.Rigidbody2D)})]
	[GlyphNodeAttribute("Physics/Collision2D/OtherRigidbody",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="OtherRigidbody_Get")]
	public class GlyphCollision2DOtherRigidbody_Get:GlyphNoOp
	{
		public UnityEngine.Collision2D _refTarget;
		
		[GlyphDataSocketAttribute(typeof(UnityEngine.Collision2D),true,"Collision2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlugAttribute(typeof(UnityEngine.Rigidbody2D),"otherRigidbody_GetData",true,"otherRigidbody",false,false)]
		public GlyphDataPlug otherRigidbodyPlug;
		
		
		// Pulls the collision from the socket on each call, so the result follows the latest
		// collision fed in. An inactive socket raises GlyphInvalidDataException, and _refTarget
		// only caches the last collision read.
		public object otherRigidbody_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Collision2D>() ;

			return _refTarget.otherRigidbody;
		}
		
		public override string GetTooltip()
		{
			return "otherRigidbody\r\n\r\nThe other Rigidbody2D involved in the collision with the rigidbody.\r\n\r\n";
		}

	}
}
