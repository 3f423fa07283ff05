/*
 * Reads pointA of a ColliderDistance2D for a Vector2 data plug on demand. No execution step is
 * involved.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ColliderDistance2D)})]
	[GlyphSupportsSocket(new Type[]{typeof(UnityEngine.Vector2)})]
	[GlyphNodeAttribute("Physics/ColliderDistance2D/PointA",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="PointA_Get")]
	public class GlyphColliderDistance2DPointA_Get:GlyphNoOp
	{
		public UnityEngine.ColliderDistance2D _refTarget;
		
		[GlyphDataSocketAttribute(typeof(UnityEngine.ColliderDistance2D),true,"ColliderDistance2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlugAttribute(typeof(UnityEngine.Vector2),"pointA_GetData",true,"pointA",false,false)]
		public GlyphDataPlug pointAPlug;
		
		
		// Takes the struct from the socket again on each call. An inactive socket raises
		// GlyphInvalidDataException. The returned point is boxed, so the receiver gets its own
		// copy of the vector.
		public object pointA_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.ColliderDistance2D>() ;

			return _refTarget.pointA;
		}
		
		public override string GetTooltip()
		{
			return "pointA\r\n\r\nA point on a Collider2D that is a specific distance away from pointB.\r\n\r\n";
		}

	}
}
