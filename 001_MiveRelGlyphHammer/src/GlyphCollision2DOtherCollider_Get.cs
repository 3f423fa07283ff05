/*
 * Reads the otherCollider property of a Collision2D for a Collider2D data plug whenever that
 * plug's data method is called. No execution step is involved.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Collision2D)})]
	[GlyphSupportsSocket(new Type[]{typeof(UnityEngine.Collider2D)})]
	[GlyphNodeAttribute("Physics/Collision2D/OtherCollider",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="OtherCollider_Get")]
	public class GlyphCollision2DOtherCollider_Get:GlyphNoOp
	{
		public UnityEngine.Collision2D _refTarget;
		
		[GlyphDataSocketAttribute(typeof(UnityEngine.Collision2D),true,"Collision2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlugAttribute(typeof(UnityEngine.Collider2D),"otherCollider_GetData",true,"otherCollider",false,false)]
		public GlyphDataPlug otherColliderPlug;
		
		
		// Fetches the collision from the socket on every call and returns the other collider's
		// reference. An inactive socket raises GlyphInvalidDataException, and _refTarget keeps
		// only the last collision pulled.
		public object otherCollider_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Collision2D>() ;

			return _refTarget.otherCollider;
		}
		
		public override string GetTooltip()
		{
			return "otherCollider\r\n\r\nThe other Collider2D involved in the collision with the collider.\r\n\r\n";
		}

	}
}
