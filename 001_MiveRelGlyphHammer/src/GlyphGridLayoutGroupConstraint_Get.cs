/*
 * Data-only node that reads a GridLayoutGroup's constraint mode on demand through
 * constraint_GetData, the method the plug attribute names by string. The node has no execution
 * body.
 */
using MiveRel.GlyphHammer;
using UnityEngine.UI;
namespace MiveRel.GlyphHammer
{
	/// Which constraint to use for the GridLayoutGroup.
	[GlyphSupportsPlug( typeof(GridLayoutGroup ))]
	[GlyphSupportsSocket( typeof(GridLayoutGroup.Constraint))]
	[GlyphNode("UI/GridLayoutGroup/Constraint", 100,100, 0,8,0,20,0,false,false,false,true, null, functionSignature="Constraint_Get")]
	public class GlyphGridLayoutGroupConstraint_Get : GlyphNoOp
	{
		/// <summary>
		/// Overwritten on every read; between reads it holds the last grid used.
		/// </summary>
		public UnityEngine.UI.GridLayoutGroup _refTarget;
		[GlyphDataSocket(typeof(GridLayoutGroup), true, "GridLayoutGroup", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(GridLayoutGroup.Constraint), "constraint_GetData", true, "constraint", false, false)]
		public GlyphDataPlug constraintPlug;
		public object constraint_GetData()
		{
			// An inactive target socket throws GlyphInvalidDataException instead of returning a
			// default mode.
			if(_refTargetSocket.isItemActive == false)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.GridLayoutGroup>();
			
			// The enum is boxed into object, so a caller unboxes it as GridLayoutGroup.Constraint.
			return _refTarget.constraint;
			
		}

		public override string GetTooltip()
		{
			return @"constraint

Which constraint to use for the GridLayoutGroup.

" ;
		}
		
		
	}
}
