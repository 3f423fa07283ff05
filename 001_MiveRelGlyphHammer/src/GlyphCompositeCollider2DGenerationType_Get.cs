/*
 * Reports the generationType of a CompositeCollider2D through a data plug on a node with no
 * action. The plug attribute points at generationType_GetData. That method validates the socket,
 * fetches the collider and returns the enum boxed as object.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;
    using MiveRel.GlyphHammer;

	[GlyphSupportsPlug(typeof(CompositeCollider2D))]
	[GlyphSupportsSocket(typeof(CompositeCollider2D.GenerationType))]
	[GlyphNodeAttribute ("Physics/CompositeCollider2D/GenerationType",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature ="GenerationType_Get")]
	public class GlyphCompositeCollider2DGenerationType_Get : GlyphNoOp
	{
		public CompositeCollider2D _refTarget = default(CompositeCollider2D);
		[GlyphDataSocket(typeof(CompositeCollider2D),true,"CompositeCollider2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(CompositeCollider2D.GenerationType),nameof(generationType_GetData),true,"generationType",false,false)]
		public GlyphDataPlug generationTypePlug;
		public object generationType_GetData()
		{

			// Nothing is cached here, so an inactive socket always ends in
			// GlyphInvalidDataException.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			// Only records the collider; the next read fetches it again.
			_refTarget = _refTargetSocket.GetData<CompositeCollider2D>()	;
			return _refTarget.generationType;
		}

		public override string GetTooltip()
		{
			return "generationType" + "\r\n" + 
				"\r\n" + 
				"Specifies when to generate the Composite Collider geometry." + "\r\n" + 
				"\r\n";
		}


	}
}
