/*
 * Reports the geometryType of a CompositeCollider2D through a data plug on a node with no action.
 * The plug attribute points at geometryType_GetData. That method validates the socket, fetches the
 * collider and returns the enum boxed as object.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;
    using MiveRel.GlyphHammer;

	[GlyphSupportsPlug(typeof(CompositeCollider2D))]
	[GlyphSupportsSocket(typeof(CompositeCollider2D.GeometryType))]
	[GlyphNodeAttribute ("Physics/CompositeCollider2D/GeometryType",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature ="GeometryType_Get")]
	public class GlyphCompositeCollider2DGeometryType_Get : GlyphNoOp
	{
		public CompositeCollider2D _refTarget = default(CompositeCollider2D);
		[GlyphDataSocket(typeof(CompositeCollider2D),true,"CompositeCollider2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(CompositeCollider2D.GeometryType),nameof(geometryType_GetData),true,"geometryType",false,false)]
		public GlyphDataPlug geometryTypePlug;
		public object geometryType_GetData()
		{

			// Nothing is cached here, so an inactive socket always ends in
			// GlyphInvalidDataException.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			// Only records the collider; the next read fetches it again.
			_refTarget = _refTargetSocket.GetData<CompositeCollider2D>()	;
			return _refTarget.geometryType;
		}

		public override string GetTooltip()
		{
			return "geometryType" + "\r\n" + 
				"\r\n" + 
				"Specifies the type of geometry the Composite Collider should generate." + "\r\n" + 
				"\r\n";
		}


	}
}
