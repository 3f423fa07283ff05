/*
 * Data-only node that reads a GridLayoutGroup's spacing on demand through spacing_GetData, the
 * method the plug attribute names by string. The node has no execution body.
 */
using MiveRel.GlyphHammer;
using UnityEngine.UI;
namespace MiveRel.GlyphHammer
{
	/// The spacing to use between layout elements in the grid.
	[GlyphSupportsPlug( typeof(GridLayoutGroup ))]
	[GlyphSupportsSocket( typeof(UnityEngine.Vector2))]
	[GlyphNode("UI/GridLayoutGroup/Spacing", 100,100, 0,8,0,20,0,false,false,false,true, null, functionSignature="Spacing_Get")]
	public class GlyphGridLayoutGroupSpacing_Get : GlyphNoOp
	{
		/// <summary>
		/// Overwritten on every read; between reads it holds the last grid used.
		/// </summary>
		public UnityEngine.UI.GridLayoutGroup _refTarget;
		[GlyphDataSocket(typeof(GridLayoutGroup), true, "GridLayoutGroup", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(UnityEngine.Vector2), "spacing_GetData", true, "spacing", false, false)]
		public GlyphDataPlug spacingPlug;
		public object spacing_GetData()
		{
			// An inactive target socket throws GlyphInvalidDataException rather than returning a
			// zero vector.
			if(_refTargetSocket.isItemActive == false)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.GridLayoutGroup>();
			
			// The Vector2 is boxed into object, so a caller unboxes it as Vector2.
			return _refTarget.spacing;
			
		}


		public override string GetTooltip()
		{
			return @"spacing

The spacing to use between layout elements in the grid.

" ;
		}
		
	}
}
