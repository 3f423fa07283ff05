/*
 * Read-only node that hands out the TextGenerator a UI Text keeps for layout, through a data plug.
 * Nothing runs on execution. Each read of the plug fetches the Text from the target socket and
 * returns its cachedTextGeneratorForLayout, typed in the plug attribute as
 * UnityEngine.TextGenerator.
 */
using UnityEngine.UI;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(typeof(Text))]
	[GlyphSupportsSocketAttribute(typeof(UnityEngine.TextGenerator))]
	[GlyphNodeAttribute("UI/Text/CachedTextGeneratorForLayout", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="CachedTextGeneratorForLayout_Get")]
	public class GlyphTextCachedTextGeneratorForLayout_Get : GlyphNoOp
	{ 
		public Text _refTarget; 	
	
		[GlyphDataSocketAttribute(typeof(Text), true, "Text", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Must match the method name in the plug attribute. It throws GlyphInvalidDataException if
		/// the target socket is inactive, and it refreshes _refTarget each call.
		/// </summary>
		public object cachedTextGeneratorForLayout_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Text>();
		
		
			// Returns the Text's own generator object, so changes made to it through the plug act
			// on that Text.
			return _refTarget.cachedTextGeneratorForLayout; 
		}
		
		[GlyphDataPlugAttribute(typeof(UnityEngine.TextGenerator), "cachedTextGeneratorForLayout_GetData", true, "cachedTextGeneratorForLayout", false, false)]
		public GlyphDataPlug cachedTextGeneratorForLayoutPlug;	


		override public string GetTooltip()
		{ 		
			return @"cachedTextGeneratorForLayout

The cached TextGenerator used when determine Layout.

";
		}
	}
}
