/*
 * Reports pathCount of a CompositeCollider2D through a data plug on a node that performs no
 * action. The plug attribute points at pathCount_GetData. That method checks the socket, fetches
 * the collider and returns the int boxed as object.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;
    using MiveRel.GlyphHammer;

	[GlyphSupportsPlug(typeof(CompositeCollider2D))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNodeAttribute ("Physics/CompositeCollider2D/PathCount",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature ="PathCount_Get")]
	public class GlyphCompositeCollider2DPathCount_Get : GlyphNoOp
	{
		public CompositeCollider2D _refTarget = default(CompositeCollider2D);
		[GlyphDataSocket(typeof(CompositeCollider2D),true,"CompositeCollider2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(int),nameof(pathCount_GetData),true,"pathCount",false,false)]
		public GlyphDataPlug pathCountPlug;
		public object pathCount_GetData()
		{

			// Nothing is cached here, so an inactive socket always throws
			// GlyphInvalidDataException.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CompositeCollider2D>()	;
			// Queried on every read, so the result follows the collider's current paths.
			return _refTarget.pathCount;
		}

		public override string GetTooltip()
		{
			return "pathCount" + "\r\n" + 
				"\r\n" + 
				"The number of paths in the Collider." + "\r\n" + 
				"\r\n";
		}


	}
}
