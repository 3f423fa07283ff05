/*
 * Reports vertexDistance of a CompositeCollider2D through a data plug on a node that performs no
 * action. The plug attribute points at vertexDistance_GetData, so each read queries the collider
 * afresh.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;
    using MiveRel.GlyphHammer;

	[GlyphSupportsPlug(typeof(CompositeCollider2D))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNodeAttribute ("Physics/CompositeCollider2D/VertexDistance",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature ="VertexDistance_Get")]
	public class GlyphCompositeCollider2DVertexDistance_Get : GlyphNoOp
	{
		public CompositeCollider2D _refTarget = default(CompositeCollider2D);
		[GlyphDataSocket(typeof(CompositeCollider2D),true,"CompositeCollider2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(float),nameof(vertexDistance_GetData),true,"vertexDistance",false,false)]
		public GlyphDataPlug vertexDistancePlug;
		public object vertexDistance_GetData()
		{

			// With no cached distance to fall back on, an inactive socket always throws
			// GlyphInvalidDataException.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CompositeCollider2D>()	;
			// The float is returned boxed as object to match the plug's getter shape.
			return _refTarget.vertexDistance;
		}

		public override string GetTooltip()
		{
			// Lines are joined with CR LF: the member name, a blank line, the description and a
			// trailing break.
			return "vertexDistance" + "\r\n" + 
				"\r\n" + 
				"Controls the minimum distance allowed between generated vertices." + "\r\n" + 
				"\r\n";
		}


	}
}
