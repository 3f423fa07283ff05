/*
 * Data-only node that reads a GridLayoutGroup's startAxis on demand through startAxis_GetData, the
 * method the plug attribute names by string. The node has no execution body.
 */
using MiveRel.GlyphHammer;
using UnityEngine.UI;
namespace MiveRel.GlyphHammer
{
	/// Which axis should cells be placed along first?
	[GlyphSupportsPlug( typeof(GridLayoutGroup ))]
	[GlyphSupportsSocket( typeof(GridLayoutGroup.Axis))]
	[GlyphNode("UI/GridLayoutGroup/StartAxis", 100,100, 0,8,0,20,0,false,false,false,true, null, functionSignature="StartAxis_Get")]
	public class GlyphGridLayoutGroupStartAxis_Get : GlyphNoOp
	{
		/// <summary>
		/// Overwritten on every read; between reads it holds the last grid used.
		/// </summary>
		public UnityEngine.UI.GridLayoutGroup _refTarget;
		[GlyphDataSocket(typeof(GridLayoutGroup), true, "GridLayoutGroup", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(GridLayoutGroup.Axis), "startAxis_GetData", true, "startAxis", false, false)]
		public GlyphDataPlug startAxisPlug;
		public object startAxis_GetData()
		{
			// An inactive target socket throws GlyphInvalidDataException instead of returning a
			// default axis.
			if(_refTargetSocket.isItemActive == false)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.GridLayoutGroup>();
			
			// The enum is boxed into object, so a caller unboxes it as GridLayoutGroup.Axis.
			return _refTarget.startAxis;
			
		}


		public override string GetTooltip()
		{
			return @"startAxis

Which axis should cells be placed along first?

" ;
		}
		
	}
}
