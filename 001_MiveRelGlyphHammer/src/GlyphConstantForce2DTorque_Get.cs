/*
 * Reports the torque of a ConstantForce2D through a data plug on a node with no action. The plug
 * attribute points at torque_GetData, which checks the socket and reads the component on every
 * call.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;
    using MiveRel.GlyphHammer;

	[GlyphSupportsPlug(typeof(ConstantForce2D))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNodeAttribute ("Physics/ConstantForce2D/Torque",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature ="Torque_Get")]
	public class GlyphConstantForce2DTorque_Get : GlyphNoOp
	{
		public ConstantForce2D _refTarget = default(ConstantForce2D);
		[GlyphDataSocket(typeof(ConstantForce2D),true,"ConstantForce2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(float),nameof(torque_GetData),true,"torque",false,false)]
		public GlyphDataPlug torquePlug;
		public object torque_GetData()
		{

			// Nothing is cached, so an inactive socket always throws GlyphInvalidDataException.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<ConstantForce2D>()	;
			// The float is boxed as object to match the plug's getter shape.
			return _refTarget.torque;
		}

		public override string GetTooltip()
		{
			return "torque" + "\r\n" + 
				"\r\n" + 
				"The torque applied to the rigidbody each physics update." + "\r\n" + 
				"\r\n";
		}


	}
}
