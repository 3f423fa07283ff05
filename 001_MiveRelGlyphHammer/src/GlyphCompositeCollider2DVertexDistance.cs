/*
 * Writes vertexDistance on a CompositeCollider2D when the node executes, then continues through
 * the base Execute. The collider socket must be active. The distance comes from its socket when
 * active, and otherwise from local_vertexDistance.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;
    using MiveRel.GlyphHammer;

	[GlyphSupportsPlug(typeof(CompositeCollider2D),typeof(float))]
	[GlyphNodeAttribute ("Physics/CompositeCollider2D/VertexDistance",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature ="VertexDistance_Set")]
	public class GlyphCompositeCollider2DVertexDistance : GlyphOp
	{
		public CompositeCollider2D _refTarget = default(CompositeCollider2D);
		[GlyphDataSocket(typeof(CompositeCollider2D),true,"CompositeCollider2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Keeps the last distance read. If the socket supplied 0.01 once and is later inactive,
		/// 0.01 is written again.
		/// </summary>
		public float local_vertexDistance = default(float);
		[GlyphDataSocket(typeof(float),true,"vertexDistance",nameof(local_vertexDistance),false,true,false)]
		public GlyphDataSocket vertexDistanceSocket;

		public override GlyphExecutionPlug[] Execute (object addl = null)
		{

			// Checked first, so a missing collider leaves local_vertexDistance unchanged.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CompositeCollider2D>()	;
			if (vertexDistanceSocket.isItemActive)
			{
				local_vertexDistance = vertexDistanceSocket.GetData<float>();
			}
			_refTarget.vertexDistance = local_vertexDistance;

			// Reached only after the property has been assigned.
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "vertexDistance" + "\r\n" + 
				"\r\n" + 
				"Controls the minimum distance allowed between generated vertices." + "\r\n" + 
				"\r\n";
		}


	}
}
