/*
 * Reads the normal vector of a ColliderDistance2D for a Vector2 data plug whenever the plug's data
 * method is called. No execution step is involved.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ColliderDistance2D)})]
	[GlyphSupportsSocket(new Type[]{typeof(UnityEngine.Vector2)})]
	[GlyphNodeAttribute("Physics/ColliderDistance2D/Normal",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Normal_Get")]
	public class GlyphColliderDistance2DNormal_Get:GlyphNoOp
	{
		public UnityEngine.ColliderDistance2D _refTarget;
		
		[GlyphDataSocketAttribute(typeof(UnityEngine.ColliderDistance2D),true,"ColliderDistance2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlugAttribute(typeof(UnityEngine.Vector2),"normal_GetData",true,"normal",false,false)]
		public GlyphDataPlug normalPlug;
		
		
		// Fetches the struct on every call. An inactive socket raises GlyphInvalidDataException.
		// The returned Vector2 is boxed, so the plug receives a copy that later changes to the
		// struct do not touch.
		public object normal_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.ColliderDistance2D>() ;

			return _refTarget.normal;
		}
		
		public override string GetTooltip()
		{
			return "normal\r\n\r\nA normalized vector that points from pointB to pointA.\r\n\r\n";
		}

	}
}
