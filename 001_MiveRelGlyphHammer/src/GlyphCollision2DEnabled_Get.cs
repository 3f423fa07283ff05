/*
 * Reads the enabled flag of a Collision2D for a bool data plug whenever the plug's data method
 * runs. No execution step is involved.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Collision2D)})]
	[GlyphSupportsSocket(new Type[]{typeof(bool)})]
	[GlyphNodeAttribute("Physics/Collision2D/Enabled",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Enabled_Get")]
	public class GlyphCollision2DEnabled_Get:GlyphNoOp
	{
		public UnityEngine.Collision2D _refTarget;
		
		[GlyphDataSocketAttribute(typeof(UnityEngine.Collision2D),true,"Collision2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlugAttribute(typeof(bool),"enabled_GetData",true,"enabled",false,false)]
		public GlyphDataPlug enabledPlug;
		
		
		// Fetches the collision from the socket on each call and returns the flag boxed. An
		// inactive socket raises GlyphInvalidDataException, and _refTarget only caches the last
		// collision read.
		public object enabled_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Collision2D>() ;

			return _refTarget.enabled;
		}
		
		public override string GetTooltip()
		{
			return "enabled\r\n\r\nIndicates whether the collision response or reaction is enabled or disabled.\r\n\r\n";
		}

	}
}
