/*
 * Reports relativeForce of a ConstantForce2D through a data plug on a node that performs no
 * action. The plug attribute points at relativeForce_GetData, which checks the socket and reads
 * the component each time.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;
    using MiveRel.GlyphHammer;

	[GlyphSupportsPlug(typeof(ConstantForce2D))]
	[GlyphSupportsSocket(typeof(Vector2))]
	[GlyphNodeAttribute ("Physics/ConstantForce2D/RelativeForce",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature ="RelativeForce_Get")]
	public class GlyphConstantForce2DRelativeForce_Get : GlyphNoOp
	{
		public ConstantForce2D _refTarget = default(ConstantForce2D);
		[GlyphDataSocket(typeof(ConstantForce2D),true,"ConstantForce2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(Vector2),nameof(relativeForce_GetData),true,"relativeForce",false,false)]
		public GlyphDataPlug relativeForcePlug;
		public object relativeForce_GetData()
		{

			// No cached vector exists, so an inactive socket always throws
			// GlyphInvalidDataException.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<ConstantForce2D>()	;
			// Vector2 is a struct, so the boxed result is a copy that does not write back to the
			// component.
			return _refTarget.relativeForce;
		}

		public override string GetTooltip()
		{
			return "relativeForce" + "\r\n" + 
				"\r\n" + 
				"The linear force, relative to the rigid-body coordinate system, applied each physics update." + "\r\n" + 
				"\r\n";
		}


	}
}
