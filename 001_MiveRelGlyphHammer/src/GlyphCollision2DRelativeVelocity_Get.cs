/*
 * Reads the relativeVelocity of a Collision2D for a Vector2 data plug whenever the plug's data
 * method is called. No execution step is involved.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Collision2D)})]
	[GlyphSupportsSocket(new Type[]{typeof(UnityEngine.Vector2)})]
	[GlyphNodeAttribute("Physics/Collision2D/RelativeVelocity",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="RelativeVelocity_Get")]
	public class GlyphCollision2DRelativeVelocity_Get:GlyphNoOp
	{
		public UnityEngine.Collision2D _refTarget;
		
		[GlyphDataSocketAttribute(typeof(UnityEngine.Collision2D),true,"Collision2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlugAttribute(typeof(UnityEngine.Vector2),"relativeVelocity_GetData",true,"relativeVelocity",false,false)]
		public GlyphDataPlug relativeVelocityPlug;
		
		
		// Fetches the collision on every call. An inactive socket raises
		// GlyphInvalidDataException. The velocity is returned boxed, so the plug receives its own
		// copy of the vector.
		public object relativeVelocity_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Collision2D>() ;

			return _refTarget.relativeVelocity;
		}
		
		public override string GetTooltip()
		{
			return "relativeVelocity\r\n\r\nThe relative linear velocity of the two colliding objects (Read Only).\r\n\r\n";
		}

	}
}
