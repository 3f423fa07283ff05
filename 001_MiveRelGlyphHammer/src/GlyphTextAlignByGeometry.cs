/*
 * Graph node that sets the alignByGeometry bool on a UI Text component. Execute checks the target
 * socket and fetches the Text. It refreshes the stored flag from the value socket when that socket
 * is active, assigns the flag, and then returns the base class's execution plugs.
 */
using UnityEngine.UI;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(typeof(Text), typeof(bool))]
	[GlyphNodeAttribute("UI/Text/AlignByGeometry", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AlignByGeometry_Set")]
	public class GlyphTextAlignByGeometry : GlyphOp
	{ 
		public Text _refTarget;
	
		[GlyphDataSocketAttribute(typeof(Text), true, "Text", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
			
		/// <summary>
		/// Defaults to false and persists across runs. An inactive socket rewrites whatever flag
		/// was stored last. The socket attribute references this field by name.
		/// </summary>
		public bool local_alignByGeometry = default(bool);

		[GlyphDataSocketAttribute(typeof(bool), true, "alignByGeometry", "local_alignByGeometry", false, true, false)]
		public GlyphDataSocket alignByGeometrySocket;		

		override public GlyphExecutionPlug[] Execute(object addl=null)
		{
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Text>();
		
				if(alignByGeometrySocket.isItemActive){
					local_alignByGeometry = alignByGeometrySocket.GetData<bool>();
				}	
		
		
			// Writes the flag even when it equals the current one.
			_refTarget.alignByGeometry = local_alignByGeometry; 

			
			return base.Execute(addl);
		}

		override public string GetTooltip()
		{ 		
			return @"alignByGeometry

Use the extents of glyph geometry to perform horizontal alignment rather than glyph metrics.

";
		}
	}
}
