/*
 * Reports pointCount of a CompositeCollider2D through a data plug on a node that performs no
 * action. The plug attribute points at pointCount_GetData. That method checks the socket, fetches
 * the collider and returns the int boxed as object.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;
    using MiveRel.GlyphHammer;

	[GlyphSupportsPlug(typeof(CompositeCollider2D))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNodeAttribute ("Physics/CompositeCollider2D/PointCount",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature ="PointCount_Get")]
	public class GlyphCompositeCollider2DPointCount_Get : GlyphNoOp
	{
		public CompositeCollider2D _refTarget = default(CompositeCollider2D);
		[GlyphDataSocket(typeof(CompositeCollider2D),true,"CompositeCollider2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(int),nameof(pointCount_GetData),true,"pointCount",false,false)]
		public GlyphDataPlug pointCountPlug;
		public object pointCount_GetData()
		{

			// Nothing is cached here, so an inactive socket always throws
			// GlyphInvalidDataException.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CompositeCollider2D>()	;
			// Queried on every read, so the total follows the collider's current geometry.
			return _refTarget.pointCount;
		}

		public override string GetTooltip()
		{
			return "pointCount" + "\r\n" + 
				"\r\n" + 
				"Gets the total number of points in all the paths within the Collider." + "\r\n" + 
				"\r\n";
		}


	}
}
