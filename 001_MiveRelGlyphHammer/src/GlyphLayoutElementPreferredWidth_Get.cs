/*
 * Reads a LayoutElement's preferredWidth for the graph through a float data plug.
 * preferredWidth_GetData throws GlyphInvalidDataException when the target socket is inactive.
 * Otherwise it fetches the element, caches it in _refTarget and returns preferredWidth boxed as
 * object.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof(LayoutElement) )]
	[GlyphSupportsSocket( typeof(float) )]
	[GlyphNodeAttribute( "UI/LayoutElement/PreferredWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PreferredWidth_Get" ) ]
	public class GlyphLayoutElementPreferredWidth_Get : GlyphNoOp
	{

		public LayoutElement _refTarget;
		[GlyphDataSocket( typeof(LayoutElement), true, "LayoutElement", null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug( typeof(float), "preferredWidth_GetData", true, "preferredWidth", false, false )]
		public GlyphDataPlug preferredWidthPlug;


		public object preferredWidth_GetData()
		{
		if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException( _refTargetSocket );
			_refTarget = _refTargetSocket.GetData<LayoutElement>();

			// Each call reads the property afresh, so changes made after an earlier pull show up
			// on the next one.
			return (object)_refTarget.preferredWidth;

		}
			public override string GetTooltip() {
				return @"preferredWidth

The preferred width this layout element should be allocated if there is sufficient space.

";
		}
	}
}
