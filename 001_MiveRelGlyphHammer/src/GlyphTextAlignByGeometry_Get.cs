/*
 * Read-only node that reports the alignByGeometry flag of a UI Text through a data plug. It does
 * no execution work. The getter resolves the Text from the target socket on each read and returns
 * the flag as it stands then.
 */
using UnityEngine.UI;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(typeof(Text))]
	[GlyphSupportsSocketAttribute(typeof(bool))]
	[GlyphNodeAttribute("UI/Text/AlignByGeometry", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AlignByGeometry_Get")]
	public class GlyphTextAlignByGeometry_Get : GlyphNoOp
	{ 
		public Text _refTarget; 	
	
		[GlyphDataSocketAttribute(typeof(Text), true, "Text", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Called by the name in the plug attribute. It throws if the target socket is inactive.
		/// </summary>
		public object alignByGeometry_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Text>();
		
		
			// The bool is boxed as an object.
			return _refTarget.alignByGeometry; 
		}
		
		[GlyphDataPlugAttribute(typeof(bool), "alignByGeometry_GetData", true, "alignByGeometry", false, false)]
		public GlyphDataPlug alignByGeometryPlug;	


		override public string GetTooltip()
		{ 		
			return @"alignByGeometry

Use the extents of glyph geometry to perform horizontal alignment rather than glyph metrics.

";
		}
	}
}
