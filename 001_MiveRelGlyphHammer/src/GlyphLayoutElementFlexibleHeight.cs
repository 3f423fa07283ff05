/*
 * Writes a float into a LayoutElement's flexibleHeight when this graph node executes. Execute
 * throws GlyphInvalidDataException unless the target socket is active, then loads the element into
 * _refTarget. The value comes from the flexibleHeight socket when that socket is active, or from
 * local_flexibleHeight otherwise. After the write, control continues through the base Execute.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof(LayoutElement), typeof(float) )]
	[GlyphNodeAttribute( "UI/LayoutElement/FlexibleHeight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FlexibleHeight_Set" ) ]
	public class GlyphLayoutElementFlexibleHeight : GlyphOp
	{

		public LayoutElement _refTarget;
		[GlyphDataSocket( typeof(LayoutElement), true, "LayoutElement", null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;
		public float local_flexibleHeight;
		[GlyphDataSocket( typeof(float), true, "flexibleHeight", "local_flexibleHeight", false, true, false )]
		public GlyphDataSocket flexibleHeightSocket;


		public override GlyphExecutionPlug[] Execute( object addl = null)
		{
		if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException( _refTargetSocket );
			_refTarget = _refTargetSocket.GetData<LayoutElement>();
		// Fallback example: with the socket inactive and local_flexibleHeight holding 2, the
		// element's flexibleHeight is set to 2.
		if(flexibleHeightSocket.isItemActive)local_flexibleHeight = flexibleHeightSocket.GetData<float>();

			_refTarget.flexibleHeight = (float)local_flexibleHeight;

			return base.Execute(addl);
		}

			public override string GetTooltip() {
				return @"flexibleHeight

The extra relative height this layout element should be allocated if there is additional available space.

";
		}
	}
}
