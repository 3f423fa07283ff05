/*
 * Read-only node that exposes a UI Text's alignment, a TextAnchor, through a data plug. There is
 * no execution logic. Its getter fetches the Text from the target socket whenever the plug is read
 * and returns the current anchor.
 */
using UnityEngine.UI;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(typeof(Text))]
	[GlyphSupportsSocketAttribute(typeof(UnityEngine.TextAnchor))]
	[GlyphNodeAttribute("UI/Text/Alignment", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Alignment_Get")]
	public class GlyphTextAlignment_Get : GlyphNoOp
	{ 
		public Text _refTarget; 	
	
		[GlyphDataSocketAttribute(typeof(Text), true, "Text", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Referenced by name in the plug attribute, and throws when the target socket is inactive.
		/// </summary>
		public object alignment_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Text>();
		
		
			// The enum value is boxed into an object.
			return _refTarget.alignment; 
		}
		
		[GlyphDataPlugAttribute(typeof(UnityEngine.TextAnchor), "alignment_GetData", true, "alignment", false, false)]
		public GlyphDataPlug alignmentPlug;	


		override public string GetTooltip()
		{ 		
			return @"alignment

The positioning of the text reliative to its RectTransform.

";
		}
	}
}
