/*
 * Reads the collider property of a Collision2D for a Collider2D data plug whenever that plug's
 * data method is called. No execution step is involved.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Collision2D)})]
	[GlyphSupportsSocket(new Type[]{typeof(UnityEngine.Collider2D)})]
	[GlyphNodeAttribute("Physics/Collision2D/Collider",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Collider_Get")]
	public class GlyphCollision2DCollider_Get:GlyphNoOp
	{
		public UnityEngine.Collision2D _refTarget;
		
		[GlyphDataSocketAttribute(typeof(UnityEngine.Collision2D),true,"Collision2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlugAttribute(typeof(UnityEngine.Collider2D),"collider_GetData",true,"collider",false,false)]
		public GlyphDataPlug colliderPlug;
		
		
		// Pulls the Collision2D from the socket on each call and returns its collider reference.
		// An inactive socket raises GlyphInvalidDataException, and _refTarget keeps only the last
		// collision read.
		public object collider_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Collision2D>() ;

			return _refTarget.collider;
		}
		
		public override string GetTooltip()
		{
			return "collider\r\n\r\nThe incoming Collider2D involved in the collision with the otherCollider.\r\n\r\n";
		}

	}
}
