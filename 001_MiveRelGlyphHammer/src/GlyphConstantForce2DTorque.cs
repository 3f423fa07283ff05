/*
 * Sets torque on a ConstantForce2D when the node executes, then passes control to the base
 * Execute. The target socket must be active. The value comes from its own socket when active, and
 * otherwise from local_torque.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;
    using MiveRel.GlyphHammer;

	[GlyphSupportsPlug(typeof(ConstantForce2D),typeof(float))]
	[GlyphNodeAttribute ("Physics/ConstantForce2D/Torque",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature ="Torque_Set")]
	public class GlyphConstantForce2DTorque : GlyphOp
	{
		public ConstantForce2D _refTarget = default(ConstantForce2D);
		[GlyphDataSocket(typeof(ConstantForce2D),true,"ConstantForce2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Starts at 0 and keeps the last value read. If the socket gave 2.5 once and is later
		/// inactive, 2.5 is written again.
		/// </summary>
		public float local_torque = default(float);
		[GlyphDataSocket(typeof(float),true,"torque",nameof(local_torque),false,true,false)]
		public GlyphDataSocket torqueSocket;

		public override GlyphExecutionPlug[] Execute (object addl = null)
		{

			// Checked first, so an invalid target leaves local_torque unchanged.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<ConstantForce2D>()	;
			if (torqueSocket.isItemActive)
			{
				local_torque = torqueSocket.GetData<float>();
			}
			_refTarget.torque = local_torque;

			// Reached only after torque has been assigned.
			return base.Execute(addl);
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
