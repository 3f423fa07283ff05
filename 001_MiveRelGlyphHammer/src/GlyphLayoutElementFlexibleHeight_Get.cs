/*
 * Reads a LayoutElement's flexibleHeight for the graph through a float data plug.
 * flexibleHeight_GetData throws GlyphInvalidDataException when the target socket is inactive.
 * Otherwise it fetches the element, caches it in _refTarget and returns the value boxed as object.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof(LayoutElement) )]
	[GlyphSupportsSocket( typeof(float) )]
	[GlyphNodeAttribute( "UI/LayoutElement/FlexibleHeight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FlexibleHeight_Get" ) ]
	public class GlyphLayoutElementFlexibleHeight_Get : GlyphNoOp
	{

		public LayoutElement _refTarget;
		[GlyphDataSocket( typeof(LayoutElement), true, "LayoutElement", null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug( typeof(float), "flexibleHeight_GetData", true, "flexibleHeight", false, false )]
		public GlyphDataPlug flexibleHeightPlug;


		public object flexibleHeight_GetData()
		{
		if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException( _refTargetSocket );
			_refTarget = _refTargetSocket.GetData<LayoutElement>();

			// The property is read on each call, so a setter node that runs between two pulls
			// changes what the second pull returns.
			return (object)_refTarget.flexibleHeight;

		}
			public override string GetTooltip() {
				return @"flexibleHeight

The extra relative height this layout element should be allocated if there is additional available space.

";
		}
	}
}
