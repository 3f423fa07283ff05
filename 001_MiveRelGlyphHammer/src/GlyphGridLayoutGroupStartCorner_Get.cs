/*
 * Data-only node that reads a GridLayoutGroup's startCorner on demand through startCorner_GetData,
 * the method the plug attribute names by string. The node has no execution body.
 */
using MiveRel.GlyphHammer;
using UnityEngine.UI;
namespace MiveRel.GlyphHammer
{
	/// Which corner should the first cell be placed in?
	[GlyphSupportsPlug( typeof(GridLayoutGroup ))]
	[GlyphSupportsSocket( typeof(GridLayoutGroup.Corner))]
	[GlyphNode("UI/GridLayoutGroup/StartCorner", 100,100, 0,8,0,20,0,false,false,false,true, null, functionSignature="StartCorner_Get")]
	public class GlyphGridLayoutGroupStartCorner_Get : GlyphNoOp
	{
		/// <summary>
		/// Overwritten on every read; between reads it holds the last grid used.
		/// </summary>
		public UnityEngine.UI.GridLayoutGroup _refTarget;
		[GlyphDataSocket(typeof(GridLayoutGroup), true, "GridLayoutGroup", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(GridLayoutGroup.Corner), "startCorner_GetData", true, "startCorner", false, false)]
		public GlyphDataPlug startCornerPlug;
		public object startCorner_GetData()
		{
			// An inactive target socket throws GlyphInvalidDataException instead of returning a
			// default corner.
			if(_refTargetSocket.isItemActive == false)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.GridLayoutGroup>();
			
			// The enum is boxed into object, so a caller unboxes it as GridLayoutGroup.Corner.
			return _refTarget.startCorner;
			
		}

		/// <summary>
		/// Returns the property name, a blank line and the description, followed by trailing blank
		/// lines.
		/// </summary>
		public override string GetTooltip()
		{
			return @"startCorner

Which corner should the first cell be placed in?

" ;
		}
		
		
	}
}
