/*
 * Writes a float into a LayoutElement's flexibleWidth when this graph node executes. Execute
 * requires an active target socket and throws GlyphInvalidDataException without it. It then stores
 * the element in _refTarget and takes the width from the flexibleWidth socket when that socket is
 * active. Otherwise local_flexibleWidth is used, and the node continues through the base Execute.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof(LayoutElement), typeof(float) )]
	[GlyphNodeAttribute( "UI/LayoutElement/FlexibleWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FlexibleWidth_Set" ) ]
	public class GlyphLayoutElementFlexibleWidth : GlyphOp
	{

		public LayoutElement _refTarget;
		[GlyphDataSocket( typeof(LayoutElement), true, "LayoutElement", null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;
		public float local_flexibleWidth;
		[GlyphDataSocket( typeof(float), true, "flexibleWidth", "local_flexibleWidth", false, true, false )]
		public GlyphDataSocket flexibleWidthSocket;


		public override GlyphExecutionPlug[] Execute( object addl = null)
		{
		if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException( _refTargetSocket );
			_refTarget = _refTargetSocket.GetData<LayoutElement>();
		// Fallback example: with the socket inactive and local_flexibleWidth at 0.5, the element's
		// flexibleWidth becomes 0.5.
		if(flexibleWidthSocket.isItemActive)local_flexibleWidth = flexibleWidthSocket.GetData<float>();

			_refTarget.flexibleWidth = (float)local_flexibleWidth;

			return base.Execute(addl);
		}

			public override string GetTooltip() {
				return @"flexibleWidth

The extra relative width this layout element should be allocated if there is additional available space.

";
		}
	}
}
