/*
 * Reads the gameObject property of a Collision2D for a GameObject data plug on demand. No
 * execution step is involved.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Collision2D)})]
	[GlyphSupportsSocket(new Type[]{typeof(UnityEngine.GameObject)})]
	[GlyphNodeAttribute("Physics/Collision2D/GameObject",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="GameObject_Get")]
	public class GlyphCollision2DGameObject_Get:GlyphNoOp
	{
		public UnityEngine.Collision2D _refTarget;
		
		[GlyphDataSocketAttribute(typeof(UnityEngine.Collision2D),true,"Collision2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlugAttribute(typeof(UnityEngine.GameObject),"gameObject_GetData",true,"gameObject",false,false)]
		public GlyphDataPlug gameObjectPlug;
		
		
		// Pulls the collision from the socket on every call and returns its GameObject reference.
		// An inactive socket raises GlyphInvalidDataException before anything is read.
		public object gameObject_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Collision2D>() ;

			return _refTarget.gameObject;
		}
		
		public override string GetTooltip()
		{
			return "gameObject\r\n\r\nThe incoming GameObject involved in the collision.\r\n\r\n";
		}

	}
}
