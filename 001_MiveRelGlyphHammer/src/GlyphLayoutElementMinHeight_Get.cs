/*
 * Reads a LayoutElement's minHeight for the graph through a float data plug. minHeight_GetData
 * throws GlyphInvalidDataException if the target socket is inactive. Otherwise it fetches the
 * element into _refTarget and returns minHeight boxed as object.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof(LayoutElement) )]
	[GlyphSupportsSocket( typeof(float) )]
	[GlyphNodeAttribute( "UI/LayoutElement/MinHeight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MinHeight_Get" ) ]
	public class GlyphLayoutElementMinHeight_Get : GlyphNoOp
	{

		public LayoutElement _refTarget;
		[GlyphDataSocket( typeof(LayoutElement), true, "LayoutElement", null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug( typeof(float), "minHeight_GetData", true, "minHeight", false, false )]
		public GlyphDataPlug minHeightPlug;


		public object minHeight_GetData()
		{
		if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException( _refTargetSocket );
			_refTarget = _refTargetSocket.GetData<LayoutElement>();

			// The value is boxed as a float, so it must be unboxed as float before any conversion.
			return (object)_refTarget.minHeight;

		}
			public override string GetTooltip() {
				return @"minHeight

The minimum height this layout element may be allocated.

";
		}
	}
}
