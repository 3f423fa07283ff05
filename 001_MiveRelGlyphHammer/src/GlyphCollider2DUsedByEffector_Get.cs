/*
 * Reads a Collider2D's usedByEffector flag for a bool data plug. No execution step is involved:
 * the value is fetched whenever the plug's data method is called.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Collider2D)})]
	[GlyphSupportsSocket(new Type[]{typeof(bool)})]
	[GlyphNodeAttribute("Physics/Collider2D/UsedByEffector",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="UsedByEffector_Get")]
	public class GlyphCollider2DUsedByEffector_Get:GlyphNoOp
	{
		public UnityEngine.Collider2D _refTarget;
		
		[GlyphDataSocketAttribute(typeof(UnityEngine.Collider2D),true,"Collider2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlugAttribute(typeof(bool),"usedByEffector_GetData",true,"usedByEffector",false,false)]
		public GlyphDataPlug usedByEffectorPlug;
		
		
		// Pulls the collider from the socket again on every call, so the result reflects the
		// collider at the moment of the pull. An inactive socket raises GlyphInvalidDataException,
		// and _refTarget only caches the last collider read.
		public object usedByEffector_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Collider2D>() ;

			return _refTarget.usedByEffector;
		}
		
		public override string GetTooltip()
		{
			return "usedByEffector\r\n\r\nWhether the collider is used by an attached effector or not.\r\n\r\n";
		}

	}
}
