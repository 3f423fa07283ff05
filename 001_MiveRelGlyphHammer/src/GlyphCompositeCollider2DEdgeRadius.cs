/*
 * Writes edgeRadius on a CompositeCollider2D when the node executes, then continues through the
 * base Execute. The collider comes from a priority socket that must be active. The radius comes
 * from its own socket when that socket is active, and otherwise from local_edgeRadius.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;
    using MiveRel.GlyphHammer;

	[GlyphSupportsPlug(typeof(CompositeCollider2D),typeof(float))]
	[GlyphNodeAttribute ("Physics/CompositeCollider2D/EdgeRadius",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature ="EdgeRadius_Set")]
	public class GlyphCompositeCollider2DEdgeRadius : GlyphOp
	{
		public CompositeCollider2D _refTarget = default(CompositeCollider2D);
		[GlyphDataSocket(typeof(CompositeCollider2D),true,"CompositeCollider2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Fallback radius that keeps the last value read. If the socket was once 0.5 and is later
		/// inactive, 0.5 is written again.
		/// </summary>
		public float local_edgeRadius = default(float);
		[GlyphDataSocket(typeof(float),true,"edgeRadius",nameof(local_edgeRadius),false,true,false)]
		public GlyphDataSocket edgeRadiusSocket;

		public override GlyphExecutionPlug[] Execute (object addl = null)
		{

			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CompositeCollider2D>()	;
			if (edgeRadiusSocket.isItemActive)
			{
				local_edgeRadius = edgeRadiusSocket.GetData<float>();
			}
			_refTarget.edgeRadius = local_edgeRadius;

			// Runs only after the assignment; a throw from the socket check skips both.
			return base.Execute(addl);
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
