/*
 * Sets relativeForce on a ConstantForce2D when the node executes, then passes control to the base
 * Execute. The target socket must be active. The vector comes from its own socket when active, and
 * otherwise from local_relativeForce.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;
    using MiveRel.GlyphHammer;

	[GlyphSupportsPlug(typeof(ConstantForce2D),typeof(Vector2))]
	[GlyphNodeAttribute ("Physics/ConstantForce2D/RelativeForce",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature ="RelativeForce_Set")]
	public class GlyphConstantForce2DRelativeForce : GlyphOp
	{
		public ConstantForce2D _refTarget = default(ConstantForce2D);
		[GlyphDataSocket(typeof(ConstantForce2D),true,"ConstantForce2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Starts at (0, 0) and holds the last vector read. An unconnected socket therefore
		/// reapplies that vector on each run.
		/// </summary>
		public Vector2 local_relativeForce = default(Vector2);
		[GlyphDataSocket(typeof(Vector2),true,"relativeForce",nameof(local_relativeForce),false,true,false)]
		public GlyphDataSocket relativeForceSocket;

		public override GlyphExecutionPlug[] Execute (object addl = null)
		{

			// Checked first, so an invalid target leaves local_relativeForce unchanged.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<ConstantForce2D>()	;
			if (relativeForceSocket.isItemActive)
			{
				local_relativeForce = relativeForceSocket.GetData<Vector2>();
			}
			_refTarget.relativeForce = local_relativeForce;

			// Reached only after relativeForce has been assigned.
			return base.Execute(addl);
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
