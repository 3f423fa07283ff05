/*
 * Reports the edgeRadius of a CompositeCollider2D through a data plug on a node that performs no
 * action. The plug attribute points at edgeRadius_GetData, so every read queries the collider
 * afresh.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;
    using MiveRel.GlyphHammer;

	[GlyphSupportsPlug(typeof(CompositeCollider2D))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNodeAttribute ("Physics/CompositeCollider2D/EdgeRadius",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature ="EdgeRadius_Get")]
	public class GlyphCompositeCollider2DEdgeRadius_Get : GlyphNoOp
	{
		public CompositeCollider2D _refTarget = default(CompositeCollider2D);
		[GlyphDataSocket(typeof(CompositeCollider2D),true,"CompositeCollider2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(float),nameof(edgeRadius_GetData),true,"edgeRadius",false,false)]
		public GlyphDataPlug edgeRadiusPlug;
		public object edgeRadius_GetData()
		{

			// No cached radius exists to fall back on, so an inactive socket always ends in
			// GlyphInvalidDataException.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CompositeCollider2D>()	;
			// The float is returned boxed as object, as the plug's getter shape requires.
			return _refTarget.edgeRadius;
		}

		public override string GetTooltip()
		{
			return "edgeRadius" + "\r\n" + 
				"\r\n" + 
				"Controls the radius of all edges created by the Collider." + "\r\n" + 
				"\r\n";
		}


	}
}
