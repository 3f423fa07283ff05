/*
 * Sets the force vector of a ConstantForce2D when the node executes, then passes control to the
 * base Execute. The target socket must be active. The force comes from its own socket when active,
 * and otherwise from local_force.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;
    using MiveRel.GlyphHammer;

	[GlyphSupportsPlug(typeof(ConstantForce2D),typeof(Vector2))]
	[GlyphNodeAttribute ("Physics/ConstantForce2D/Force",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature ="Force_Set")]
	public class GlyphConstantForce2DForce : GlyphOp
	{
		public ConstantForce2D _refTarget = default(ConstantForce2D);
		[GlyphDataSocket(typeof(ConstantForce2D),true,"ConstantForce2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Starts at (0, 0) and holds the last vector read. An unconnected socket therefore
		/// reapplies that vector on each run.
		/// </summary>
		public Vector2 local_force = default(Vector2);
		[GlyphDataSocket(typeof(Vector2),true,"force",nameof(local_force),false,true,false)]
		public GlyphDataSocket forceSocket;

		public override GlyphExecutionPlug[] Execute (object addl = null)
		{

			// Checked first, so an invalid target leaves local_force unchanged.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<ConstantForce2D>()	;
			if (forceSocket.isItemActive)
			{
				local_force = forceSocket.GetData<Vector2>();
			}
			_refTarget.force = local_force;

			// Reached only after the force has been assigned.
			return base.Execute(addl);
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
