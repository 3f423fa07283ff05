/*
 * Writes a float into a LayoutElement's minWidth when this graph node executes. Execute requires
 * an active target socket and throws GlyphInvalidDataException otherwise. It stores the element in
 * _refTarget and reads the width from the minWidth socket when that socket is active, keeping
 * local_minWidth if not. It then writes the value and continues through the base Execute.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof(LayoutElement), typeof(float) )]
	[GlyphNodeAttribute( "UI/LayoutElement/MinWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MinWidth_Set" ) ]
	public class GlyphLayoutElementMinWidth : GlyphOp
	{

		public LayoutElement _refTarget;
		[GlyphDataSocket( typeof(LayoutElement), true, "LayoutElement", null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;
		public float local_minWidth;
		[GlyphDataSocket( typeof(float), true, "minWidth", "local_minWidth", false, true, false )]
		public GlyphDataSocket minWidthSocket;


		public override GlyphExecutionPlug[] Execute( object addl = null)
		{
		if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException( _refTargetSocket );
			_refTarget = _refTargetSocket.GetData<LayoutElement>();
		// Fallback example: with the socket inactive and local_minWidth at 40, the element's
		// minWidth becomes 40.
		if(minWidthSocket.isItemActive)local_minWidth = minWidthSocket.GetData<float>();

			_refTarget.minWidth = (float)local_minWidth;

			return base.Execute(addl);
		}

			public override string GetTooltip() {
				return @"minWidth

The minimum width this layout element may be allocated.

";
		}
	}
}
