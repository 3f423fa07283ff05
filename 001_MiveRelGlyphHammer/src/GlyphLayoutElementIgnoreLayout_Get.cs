/*
 * Reads a LayoutElement's ignoreLayout flag for the graph through a bool data plug.
 * ignoreLayout_GetData throws GlyphInvalidDataException when the target socket is inactive.
 * Otherwise it fetches the element into _refTarget and returns the flag boxed as object, so
 * callers must unbox a bool.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof(LayoutElement) )]
	[GlyphSupportsSocket( typeof(bool) )]
	[GlyphNodeAttribute( "UI/LayoutElement/IgnoreLayout", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IgnoreLayout_Get" ) ]
	public class GlyphLayoutElementIgnoreLayout_Get : GlyphNoOp
	{

		public LayoutElement _refTarget;
		[GlyphDataSocket( typeof(LayoutElement), true, "LayoutElement", null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug( typeof(bool), "ignoreLayout_GetData", true, "ignoreLayout", false, false )]
		public GlyphDataPlug ignoreLayoutPlug;


		public object ignoreLayout_GetData()
		{
		if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException( _refTargetSocket );
			_refTarget = _refTargetSocket.GetData<LayoutElement>();

			return (object)_refTarget.ignoreLayout;

		}
			public override string GetTooltip() {
				return @"ignoreLayout

Should this RectTransform be ignored by the layout system?

";
		}
	}
}
