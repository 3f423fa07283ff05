/*
 * Node that, when run, takes a GridLayoutGroup from its priority socket and writes its constraint
 * mode, then continues through the base GlyphOp execution. The mode comes from the constraint
 * socket when that socket is active, and otherwise from local_constraint as it stands.
 */
using MiveRel.GlyphHammer;
using UnityEngine.UI;
namespace MiveRel.GlyphHammer
{
	/// Which constraint to use for the GridLayoutGroup.
	[GlyphSupportsPlug( typeof(GridLayoutGroup), typeof(GridLayoutGroup.Constraint ))]
	[GlyphNode("UI/GridLayoutGroup/Constraint", 100,100, 0,8,0,20,0,false,false,false,true, null, functionSignature="Constraint_Set")]
	public class GlyphGridLayoutGroupConstraint : GlyphOp
	{
		public UnityEngine.UI.GridLayoutGroup _refTarget;
		[GlyphDataSocket(typeof(GridLayoutGroup), true, "GridLayoutGroup", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// An enum field starts at the enum's zero value, which is what gets written if the socket
		/// was never active.
		/// </summary>
		public GridLayoutGroup.Constraint local_constraint;
		[GlyphDataSocket(typeof(GridLayoutGroup.Constraint), true, "constraint", "local_constraint")]
		public GlyphDataSocket constraintSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// With no active target the node throws GlyphInvalidDataException before it changes
			// anything.
			if(_refTargetSocket.isItemActive == false)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.GridLayoutGroup>();
			

			// Only an active socket replaces the stored mode; otherwise the last value read is
			// applied again.
			if(constraintSocket.isItemActive == true)
			{
				local_constraint = constraintSocket.GetData<GridLayoutGroup.Constraint>();
			}

			_refTarget.constraint = local_constraint;
			return base.Execute(addl);
		}


		public override string GetTooltip()
		{
			return @"constraint

Which constraint to use for the GridLayoutGroup.

" ;
		}
		
		
	}
}
