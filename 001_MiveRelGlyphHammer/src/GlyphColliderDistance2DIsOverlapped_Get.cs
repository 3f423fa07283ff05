/*
 * Reads the isOverlapped flag of a ColliderDistance2D for a bool data plug whenever the plug's
 * data method runs. No execution step is involved.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ColliderDistance2D)})]
	[GlyphSupportsSocket(new Type[]{typeof(bool)})]
	[GlyphNodeAttribute("Physics/ColliderDistance2D/IsOverlapped",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="IsOverlapped_Get")]
	public class GlyphColliderDistance2DIsOverlapped_Get:GlyphNoOp
	{
		public UnityEngine.ColliderDistance2D _refTarget;
		
		[GlyphDataSocketAttribute(typeof(UnityEngine.ColliderDistance2D),true,"ColliderDistance2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlugAttribute(typeof(bool),"isOverlapped_GetData",true,"isOverlapped",false,false)]
		public GlyphDataPlug isOverlappedPlug;
		
		
		// Fetches the struct again on every call, so the flag matches the latest value on the
		// socket. An inactive socket raises GlyphInvalidDataException, and _refTarget just keeps
		// the last struct read.
		public object isOverlapped_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.ColliderDistance2D>() ;

			return _refTarget.isOverlapped;
		}
		
		public override string GetTooltip()
		{
			return "isOverlapped\r\n\r\nGets whether the distance represents an overlap or not.\r\n\r\n";
		}

	}
}
