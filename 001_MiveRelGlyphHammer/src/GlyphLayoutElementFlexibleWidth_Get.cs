/*
 * Reads a LayoutElement's flexibleWidth for the graph through a float data plug.
 * flexibleWidth_GetData throws GlyphInvalidDataException if the target socket is inactive.
 * Otherwise it fetches the element into _refTarget and returns flexibleWidth boxed as object.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof(LayoutElement) )]
	[GlyphSupportsSocket( typeof(float) )]
	[GlyphNodeAttribute( "UI/LayoutElement/FlexibleWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FlexibleWidth_Get" ) ]
	public class GlyphLayoutElementFlexibleWidth_Get : GlyphNoOp
	{

		public LayoutElement _refTarget;
		[GlyphDataSocket( typeof(LayoutElement), true, "LayoutElement", null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug( typeof(float), "flexibleWidth_GetData", true, "flexibleWidth", false, false )]
		public GlyphDataPlug flexibleWidthPlug;


		public object flexibleWidth_GetData()
		{
		if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException( _refTargetSocket );
			_refTarget = _refTargetSocket.GetData<LayoutElement>();

			// The value is read live from the element on each call, so changes made after an
			// earlier pull show up on the next one.
			return (object)_refTarget.flexibleWidth;

		}
			public override string GetTooltip() {
				return @"flexibleWidth

The extra relative width this layout element should be allocated if there is additional available space.

";
		}
	}
}
