/*
 * Graph node that sets the alignment of a UI Text to a TextAnchor value. Execute validates and
 * reads the Text from its target socket. It replaces the stored anchor when the alignment socket
 * is active, assigns the anchor, and returns the base Execute's plugs.
 */
using UnityEngine.UI;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(typeof(Text), typeof(UnityEngine.TextAnchor))]
	[GlyphNodeAttribute("UI/Text/Alignment", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Alignment_Set")]
	public class GlyphTextAlignment : GlyphOp
	{ 
		public Text _refTarget;
	
		[GlyphDataSocketAttribute(typeof(Text), true, "Text", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
			
		/// <summary>
		/// Starts as the default TextAnchor value and keeps the last socket value between runs.
		/// With the socket inactive, that stored anchor is applied again.
		/// </summary>
		public UnityEngine.TextAnchor local_alignment = default(UnityEngine.TextAnchor);

		[GlyphDataSocketAttribute(typeof(UnityEngine.TextAnchor), true, "alignment", "local_alignment", false, true, false)]
		public GlyphDataSocket alignmentSocket;		

		override public GlyphExecutionPlug[] Execute(object addl=null)
		{
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Text>();
		
				if(alignmentSocket.isItemActive){
					local_alignment = alignmentSocket.GetData<UnityEngine.TextAnchor>();
				}	
		
		
			// Assigned on every run.
			_refTarget.alignment = local_alignment; 

			
			return base.Execute(addl);
		}

		override public string GetTooltip()
		{ 		
			return @"alignment

The positioning of the text reliative to its RectTransform.

";
		}
	}
}
