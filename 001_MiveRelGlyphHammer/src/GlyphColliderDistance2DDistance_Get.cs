/*
 * Reads the distance of a ColliderDistance2D for a float data plug whenever that plug's data
 * method is called. No execution step is involved.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ColliderDistance2D)})]
	[GlyphSupportsSocket(new Type[]{typeof(float)})]
	[GlyphNodeAttribute("Physics/ColliderDistance2D/Distance",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Distance_Get")]
	public class GlyphColliderDistance2DDistance_Get:GlyphNoOp
	{
		public UnityEngine.ColliderDistance2D _refTarget;
		
		[GlyphDataSocketAttribute(typeof(UnityEngine.ColliderDistance2D),true,"ColliderDistance2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlugAttribute(typeof(float),"distance_GetData",true,"distance",false,false)]
		public GlyphDataPlug distancePlug;
		
		
		// Takes the struct from the socket on each call and returns its distance boxed as an
		// object. An inactive socket raises GlyphInvalidDataException before anything is read.
		public object distance_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.ColliderDistance2D>() ;

			return _refTarget.distance;
		}
		
		public override string GetTooltip()
		{
			return "distance\r\n\r\nGets the distance between two colliders.\r\n\r\n";
		}

	}
}
