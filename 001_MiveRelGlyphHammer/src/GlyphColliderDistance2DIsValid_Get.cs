/*
 * Reads the isValid flag of a ColliderDistance2D for a bool data plug on demand. No execution step
 * is involved.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ColliderDistance2D)})]
	[GlyphSupportsSocket(new Type[]{typeof(bool)})]
	[GlyphNodeAttribute("Physics/ColliderDistance2D/IsValid",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="IsValid_Get")]
	public class GlyphColliderDistance2DIsValid_Get:GlyphNoOp
	{
		public UnityEngine.ColliderDistance2D _refTarget;
		
		[GlyphDataSocketAttribute(typeof(UnityEngine.ColliderDistance2D),true,"ColliderDistance2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlugAttribute(typeof(bool),"isValid_GetData",true,"isValid",false,false)]
		public GlyphDataPlug isValidPlug;
		
		
		// Takes the struct from the socket again on each call and returns its flag boxed. An
		// inactive socket raises GlyphInvalidDataException, and _refTarget only caches the last
		// read.
		public object isValid_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.ColliderDistance2D>() ;

			return _refTarget.isValid;
		}
		
		public override string GetTooltip()
		{
			return "isValid\r\n\r\nGets whether the distance is valid or not.\r\n\r\n";
		}

	}
}
