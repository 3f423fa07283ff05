/*
 * Writes a float into a LayoutElement's preferredWidth when this graph node executes. Execute
 * requires an active target socket and throws GlyphInvalidDataException otherwise. It loads the
 * element into _refTarget and takes the width from the preferredWidth socket when that socket is
 * active, otherwise from local_preferredWidth. It then writes the value and continues through the
 * base Execute.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof(LayoutElement), typeof(float) )]
	[GlyphNodeAttribute( "UI/LayoutElement/PreferredWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PreferredWidth_Set" ) ]
	public class GlyphLayoutElementPreferredWidth : GlyphOp
	{

		public LayoutElement _refTarget;
		[GlyphDataSocket( typeof(LayoutElement), true, "LayoutElement", null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;
		public float local_preferredWidth;
		[GlyphDataSocket( typeof(float), true, "preferredWidth", "local_preferredWidth", false, true, false )]
		public GlyphDataSocket preferredWidthSocket;


		public override GlyphExecutionPlug[] Execute( object addl = null)
		{
		if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException( _refTargetSocket );
			_refTarget = _refTargetSocket.GetData<LayoutElement>();
		// Fallback example: with the socket inactive and local_preferredWidth at 200, the
		// element's preferredWidth becomes 200.
		if(preferredWidthSocket.isItemActive)local_preferredWidth = preferredWidthSocket.GetData<float>();

			_refTarget.preferredWidth = (float)local_preferredWidth;

			return base.Execute(addl);
		}

			public override string GetTooltip() {
				return @"preferredWidth

The preferred width this layout element should be allocated if there is sufficient space.

";
		}
	}
}
