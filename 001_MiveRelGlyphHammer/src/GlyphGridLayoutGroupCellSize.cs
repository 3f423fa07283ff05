/*
 * Node that, when run, takes a GridLayoutGroup from its priority socket and writes its cellSize,
 * then continues through the base GlyphOp execution. The size comes from the cellSize socket when
 * that socket is active, and otherwise from local_cellSize.
 */
using MiveRel.GlyphHammer;
using UnityEngine.UI;
namespace MiveRel.GlyphHammer
{
	/// The size to use for each cell in the grid.
	[GlyphSupportsPlug( typeof(GridLayoutGroup), typeof(UnityEngine.Vector2 ))]
	[GlyphNode("UI/GridLayoutGroup/CellSize", 100,100, 0,8,0,20,0,false,false,false,true, null, functionSignature="CellSize_Set")]
	public class GlyphGridLayoutGroupCellSize : GlyphOp
	{
		public UnityEngine.UI.GridLayoutGroup _refTarget;
		[GlyphDataSocket(typeof(GridLayoutGroup), true, "GridLayoutGroup", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// A Vector2 field starts at (0,0), so with the socket never active the grid's cells are
		/// set to size (0,0).
		/// </summary>
		public UnityEngine.Vector2 local_cellSize;
		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "cellSize", "local_cellSize")]
		public GlyphDataSocket cellSizeSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// With no active target the node throws GlyphInvalidDataException before it writes
			// anything.
			if(_refTargetSocket.isItemActive == false)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.GridLayoutGroup>();
			

			// Only an active socket replaces the stored size.
			if(cellSizeSocket.isItemActive == true)
			{
				local_cellSize = cellSizeSocket.GetData<UnityEngine.Vector2>();
			}

			_refTarget.cellSize = local_cellSize;
			return base.Execute(addl);
		}


		public override string GetTooltip()
		{
			return @"cellSize

The size to use for each cell in the grid.

" ;
		}
		
		
	}
}
