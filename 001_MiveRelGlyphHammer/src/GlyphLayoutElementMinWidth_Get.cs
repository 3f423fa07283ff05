/*
 * Reads a LayoutElement's minWidth for the graph through a float data plug. minWidth_GetData
 * throws GlyphInvalidDataException when the target socket is inactive. Otherwise it fetches the
 * element, caches it in _refTarget and returns minWidth boxed as object.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof(LayoutElement) )]
	[GlyphSupportsSocket( typeof(float) )]
	[GlyphNodeAttribute( "UI/LayoutElement/MinWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MinWidth_Get" ) ]
	public class GlyphLayoutElementMinWidth_Get : GlyphNoOp
	{

		public LayoutElement _refTarget;
		[GlyphDataSocket( typeof(LayoutElement), true, "LayoutElement", null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug( typeof(float), "minWidth_GetData", true, "minWidth", false, false )]
		public GlyphDataPlug minWidthPlug;


		public object minWidth_GetData()
		{
		if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException( _refTargetSocket );
			_refTarget = _refTargetSocket.GetData<LayoutElement>();

			// The boxed float must be unboxed as float; unboxing it directly as another numeric
			// type fails.
			return (object)_refTarget.minWidth;

		}
			public override string GetTooltip() {
				return @"minWidth

The minimum width this layout element may be allocated.

";
		}
	}
}
