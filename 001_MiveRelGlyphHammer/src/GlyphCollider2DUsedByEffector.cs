/*
 * Sets the usedByEffector flag on a Collider2D when the node executes, then passes control on
 * through the base Execute. The collider comes from a required socket. The new flag comes from an
 * optional socket or, when that socket is idle, from the value already stored in
 * local_usedByEffector.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Collider2D),typeof(bool)})]
	[GlyphNodeAttribute("Physics/Collider2D/UsedByEffector",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="UsedByEffector_Set")]
	public class GlyphCollider2DUsedByEffector:GlyphOp
	{
		public UnityEngine.Collider2D _refTarget;
		
		[GlyphDataSocketAttribute(typeof(UnityEngine.Collider2D),true,"Collider2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		public bool local_usedByEffector;
		[GlyphDataSocketAttribute(typeof(bool),true,"usedByEffector","local_usedByEffector",false,true,false)]
		public GlyphDataSocket usedByEffectorSocket;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// A missing collider stops execution with an exception that names the target socket,
			// so nothing is written.
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Collider2D>() ;
			// With the value socket idle, the previous field value is written again, which is
			// false unless something else has set it.
			if(usedByEffectorSocket.isItemActive)
			{
				local_usedByEffector = usedByEffectorSocket.GetData<bool>() ;
			}
			_refTarget.usedByEffector = local_usedByEffector;
		
			return base.Execute (addl);
		}
		
		public override string GetTooltip()
		{
			return "usedByEffector\r\n\r\nWhether the collider is used by an attached effector or not.\r\n\r\n";
		}
	}
}
