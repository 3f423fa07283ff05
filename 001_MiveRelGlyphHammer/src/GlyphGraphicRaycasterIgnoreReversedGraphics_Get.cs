/*
 * Data-only node that reads a GraphicRaycaster's ignoreReversedGraphics flag on demand through
 * ignoreReversedGraphics_GetData, the method the plug attribute names by string. The node has no
 * execution body.
 */
using MiveRel.GlyphHammer;
using UnityEngine.UI;
namespace MiveRel.GlyphHammer
{
	/// Should graphics facing away from the raycaster be considered?
	[GlyphSupportsPlug( typeof(GraphicRaycaster ))]
	[GlyphSupportsSocket( typeof(bool))]
	[GlyphNode("UI/GraphicRaycaster/IgnoreReversedGraphics", 100,100, 0,8,0,20,0,false,false,false,true, null, functionSignature="IgnoreReversedGraphics_Get")]
	public class GlyphGraphicRaycasterIgnoreReversedGraphics_Get : GlyphNoOp
	{
		public UnityEngine.UI.GraphicRaycaster _refTarget;
		[GlyphDataSocket(typeof(GraphicRaycaster), true, "GraphicRaycaster", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(bool), "ignoreReversedGraphics_GetData", true, "ignoreReversedGraphics", false, false)]
		public GlyphDataPlug ignoreReversedGraphicsPlug;
		public object ignoreReversedGraphics_GetData()
		{
			// An inactive target socket throws GlyphInvalidDataException instead of returning a
			// default false.
			if(_refTargetSocket.isItemActive == false)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.GraphicRaycaster>();
			
			// The bool is boxed into object on return, so a caller has to unbox it as bool.
			return _refTarget.ignoreReversedGraphics;
			
		}


		/// <summary>
		/// Returns the property name, a blank line and the description, followed by trailing blank
		/// lines.
		/// </summary>
		public override string GetTooltip()
		{
			return @"ignoreReversedGraphics

Should graphics facing away from the raycaster be considered?

" ;
		}
		
	}
}
