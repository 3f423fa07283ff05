/*
 * Reads the rigidbody property of a Collision2D for a Rigidbody2D data plug on demand. No
 * execution step is involved.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Collision2D)})]
	[GlyphSupportsSocket(new Type[]{typeof(UnityEngine.Rigidbody2D)})]
	[GlyphNodeAttribute("Physics/Collision2D/Rigidbody",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Rigidbody_Get")]
	public class GlyphCollision2DRigidbody_Get:GlyphNoOp
	{
		public UnityEngine.Collision2D _refTarget;
		
		[GlyphDataSocketAttribute(typeof(UnityEngine.Collision2D),true,"Collision2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlugAttribute(typeof(UnityEngine.Rigidbody2D),"rigidbody_GetData",true,"rigidbody",false,false)]
		public GlyphDataPlug rigidbodyPlug;
		
		
		// Takes the collision from the socket again on each call and returns its rigidbody
		// reference. An inactive socket raises GlyphInvalidDataException, and _refTarget keeps the
		// last collision read.
		public object rigidbody_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Collision2D>() ;

			return _refTarget.rigidbody;
		}
		
		public override string GetTooltip()
		{
			return "rigidbody\r\n\r\nThe incoming Rigidbody2D involved in the collision with the otherRigidbody.\r\n\r\n";
		}

	}
}
