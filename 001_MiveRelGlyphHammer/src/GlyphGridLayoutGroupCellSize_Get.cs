/*
 * Data-only node that reads a GridLayoutGroup's cellSize on demand through cellSize_GetData, the
 * method the plug attribute names by string. The node has no execution body.
 */
using MiveRel.GlyphHammer;
using UnityEngine.UI;
namespace MiveRel.GlyphHammer
{
	/// The size to use for each cell in the grid.
	[GlyphSupportsPlug( typeof(GridLayoutGroup ))]
	[GlyphSupportsSocket( typeof(UnityEngine.Vector2))]
	[GlyphNode("UI/GridLayoutGroup/CellSize", 100,100, 0,8,0,20,0,false,false,false,true, null, functionSignature="CellSize_Get")]
	public class GlyphGridLayoutGroupCellSize_Get : GlyphNoOp
	{
		public UnityEngine.UI.GridLayoutGroup _refTarget;
		[GlyphDataSocket(typeof(GridLayoutGroup), true, "GridLayoutGroup", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(UnityEngine.Vector2), "cellSize_GetData", true, "cellSize", false, false)]
		public GlyphDataPlug cellSizePlug;
		public object cellSize_GetData()
		{
			// An inactive target socket throws GlyphInvalidDataException rather than returning a
			// zero vector.
			if(_refTargetSocket.isItemActive == false)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.GridLayoutGroup>();
			
			// The Vector2 struct is boxed into object, so a caller unboxes it as Vector2.
			return _refTarget.cellSize;
			
		}


		public override string GetTooltip()
		{
			return @"cellSize

The size to use for each cell in the grid.

" ;
		}
		
	}
}
