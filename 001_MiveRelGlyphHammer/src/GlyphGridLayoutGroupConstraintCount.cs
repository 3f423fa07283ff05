/*
 * Node that, when run, takes a GridLayoutGroup from its priority socket and writes its
 * constraintCount, then continues through the base GlyphOp execution. The count comes from its
 * socket when that socket is active, and otherwise from local_constraintCount as it stands.
 */
using MiveRel.GlyphHammer;
using UnityEngine.UI;
namespace MiveRel.GlyphHammer
{
	/// How many cells there should be along the constrained axis.
	[GlyphSupportsPlug( typeof(GridLayoutGroup), typeof(int ))]
	[GlyphNode("UI/GridLayoutGroup/ConstraintCount", 100,100, 0,8,0,20,0,false,false,false,true, null, functionSignature="ConstraintCount_Set")]
	public class GlyphGridLayoutGroupConstraintCount : GlyphOp
	{
		public UnityEngine.UI.GridLayoutGroup _refTarget;
		[GlyphDataSocket(typeof(GridLayoutGroup), true, "GridLayoutGroup", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// An int field starts at 0, so with the socket never active the grid is given a count of
		/// 0.
		/// </summary>
		public int local_constraintCount;
		[GlyphDataSocket(typeof(int), true, "constraintCount", "local_constraintCount")]
		public GlyphDataSocket constraintCountSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// With no active target the node throws GlyphInvalidDataException before any write.
			if(_refTargetSocket.isItemActive == false)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.GridLayoutGroup>();
			

			// Only an active socket replaces the stored count; no range check is made here.
			if(constraintCountSocket.isItemActive == true)
			{
				local_constraintCount = constraintCountSocket.GetData<int>();
			}

			_refTarget.constraintCount = local_constraintCount;
			return base.Execute(addl);
		}


		public override string GetTooltip()
		{
			return @"constraintCount

How many cells there should be along the constrained axis.

" ;
		}
		
		
	}
}
