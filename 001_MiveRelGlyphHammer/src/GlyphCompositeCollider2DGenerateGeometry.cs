/*
 * Calls GenerateGeometry on a CompositeCollider2D as an executed graph step and then continues
 * through the base Execute. The collider comes from a priority socket that must be active. The
 * node has no value inputs or outputs.
 */
namespace MiveRel.GlyphHammer
{
    using System;
    using UnityEngine;
    using MiveRel.GlyphHammer;

	[GlyphSupportsPlug(typeof(CompositeCollider2D))]
	[GlyphNodeAttribute ("Physics/CompositeCollider2D/GenerateGeometry",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature ="GenerateGeometry ()")]
	public class GlyphCompositeCollider2DGenerateGeometry : GlyphOp
	{
		public CompositeCollider2D _refTarget = default(CompositeCollider2D);
		[GlyphDataSocket(typeof(CompositeCollider2D),true,"CompositeCollider2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		public override GlyphExecutionPlug[] Execute (object addl = null)
		{

			// An inactive collider socket ends the step with GlyphInvalidDataException before any
			// geometry call is made.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CompositeCollider2D>()	;
			_refTarget.GenerateGeometry();

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void CompositeCollider2D.GenerateGeometry()" + "\r\n" + 
				"\r\n" + 
				"Regenerates the Composite Collider geometry." + "\r\n" + 
				"\r\n";
		}


	}
}
