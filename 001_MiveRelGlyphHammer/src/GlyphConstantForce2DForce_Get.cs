/*
 * Reports the force of a ConstantForce2D through a data plug on a node with no action. The plug
 * attribute points at force_GetData, which checks the socket and reads the component on every
 * call.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;
    using MiveRel.GlyphHammer;

	[GlyphSupportsPlug(typeof(ConstantForce2D))]
	[GlyphSupportsSocket(typeof(Vector2))]
	[GlyphNodeAttribute ("Physics/ConstantForce2D/Force",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature ="Force_Get")]
	public class GlyphConstantForce2DForce_Get : GlyphNoOp
	{
		public ConstantForce2D _refTarget = default(ConstantForce2D);
		[GlyphDataSocket(typeof(ConstantForce2D),true,"ConstantForce2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(Vector2),nameof(force_GetData),true,"force",false,false)]
		public GlyphDataPlug forcePlug;
		public object force_GetData()
		{

			// No cached vector exists, so an inactive socket always throws
			// GlyphInvalidDataException.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<ConstantForce2D>()	;
			// Vector2 is a struct, so the boxed result is a copy, and changing it does not alter
			// the component.
			return _refTarget.force;
		}

		public override string GetTooltip()
		{
			return "force" + "\r\n" + 
				"\r\n" + 
				"The linear force applied to the rigidbody each physics update." + "\r\n" + 
				"\r\n";
		}


	}
}
