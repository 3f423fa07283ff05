/*
 * Writes an int into a LayoutElement's layoutPriority when this graph node executes. Execute
 * requires an active target socket and throws GlyphInvalidDataException otherwise. It loads the
 * element into _refTarget and reads the priority from the layoutPriority socket when that socket
 * is active. If the socket is inactive it keeps local_layoutPriority, then writes the value and
 * continues through the base Execute.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof(LayoutElement), typeof(int) )]
	[GlyphNodeAttribute( "UI/LayoutElement/LayoutPriority", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LayoutPriority_Set" ) ]
	public class GlyphLayoutElementLayoutPriority : GlyphOp
	{

		public LayoutElement _refTarget;
		[GlyphDataSocket( typeof(LayoutElement), true, "LayoutElement", null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;
		public int local_layoutPriority;
		[GlyphDataSocket( typeof(int), true, "layoutPriority", "local_layoutPriority", false, true, false )]
		public GlyphDataSocket layoutPrioritySocket;


		public override GlyphExecutionPlug[] Execute( object addl = null)
		{
		if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException( _refTargetSocket );
			_refTarget = _refTargetSocket.GetData<LayoutElement>();
		// Fallback example: with the socket inactive and local_layoutPriority never set, the int
		// field is 0, so 0 is written.
		if(layoutPrioritySocket.isItemActive)local_layoutPriority = layoutPrioritySocket.GetData<int>();

			_refTarget.layoutPriority = (int)local_layoutPriority;

			return base.Execute(addl);
		}

			public override string GetTooltip() {
				return @"layoutPriority

Called by the layout system.

";
		}
	}
}
