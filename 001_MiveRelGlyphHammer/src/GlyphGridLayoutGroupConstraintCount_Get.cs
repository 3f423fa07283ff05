/*
 * Data-only node that reads a GridLayoutGroup's constraintCount on demand through
 * constraintCount_GetData, the method the plug attribute names by string. The node has no
 * execution body.
 */
using MiveRel.GlyphHammer;
using UnityEngine.UI;
namespace MiveRel.GlyphHammer
{
	/// How many cells there should be along the constrained axis.
	[GlyphSupportsPlug( typeof(GridLayoutGroup ))]
	[GlyphSupportsSocket( typeof(int))]
	[GlyphNode("UI/GridLayoutGroup/ConstraintCount", 100,100, 0,8,0,20,0,false,false,false,true, null, functionSignature="ConstraintCount_Get")]
	public class GlyphGridLayoutGroupConstraintCount_Get : GlyphNoOp
	{
		/// <summary>
		/// Overwritten on every read; between reads it holds the last grid used.
		/// </summary>
		public UnityEngine.UI.GridLayoutGroup _refTarget;
		[GlyphDataSocket(typeof(GridLayoutGroup), true, "GridLayoutGroup", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(int), "constraintCount_GetData", true, "constraintCount", false, false)]
		public GlyphDataPlug constraintCountPlug;
		public object constraintCount_GetData()
		{
			// An inactive target socket throws GlyphInvalidDataException rather than returning 0.
			if(_refTargetSocket.isItemActive == false)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.GridLayoutGroup>();
			
			// The int is boxed into object, so a caller has to unbox it as int.
			return _refTarget.constraintCount;
			
		}

		public override string GetTooltip()
		{
			return @"constraintCount

How many cells there should be along the constrained axis.

" ;
		}
		
		
	}
}
