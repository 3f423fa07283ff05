/*
 * Reads pointB of a ColliderDistance2D for a Vector2 data plug on demand. No execution step is
 * involved.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ColliderDistance2D)})]
	[GlyphSupportsSocket(new Type[]{typeof(UnityEngine.Vector2)})]
	[GlyphNodeAttribute("Physics/ColliderDistance2D/PointB",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="PointB_Get")]
	public class GlyphColliderDistance2DPointB_Get:GlyphNoOp
	{
		public UnityEngine.ColliderDistance2D _refTarget;
		
		[GlyphDataSocketAttribute(typeof(UnityEngine.ColliderDistance2D),true,"ColliderDistance2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlugAttribute(typeof(UnityEngine.Vector2),"pointB_GetData",true,"pointB",false,false)]
		public GlyphDataPlug pointBPlug;
		
		
		// Fetches the struct on every call. An inactive socket raises GlyphInvalidDataException.
		// The Vector2 is returned boxed, so the plug holds a copy that later changes to the struct
		// do not affect.
		public object pointB_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.ColliderDistance2D>() ;

			return _refTarget.pointB;
		}
		
		public override string GetTooltip()
		{
			return "pointB\r\n\r\nA point on a Collider2D that is a specific distance away from pointA.\r\n\r\n";
		}

	}
}
