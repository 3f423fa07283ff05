/*
 * Reads a LayoutElement's layoutPriority for the graph through an int data plug.
 * layoutPriority_GetData throws GlyphInvalidDataException when the target socket is inactive.
 * Otherwise it fetches the element, caches it in _refTarget and returns the priority boxed as
 * object.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof(LayoutElement) )]
	[GlyphSupportsSocket( typeof(int) )]
	[GlyphNodeAttribute( "UI/LayoutElement/LayoutPriority", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LayoutPriority_Get" ) ]
	public class GlyphLayoutElementLayoutPriority_Get : GlyphNoOp
	{

		public LayoutElement _refTarget;
		[GlyphDataSocket( typeof(LayoutElement), true, "LayoutElement", null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug( typeof(int), "layoutPriority_GetData", true, "layoutPriority", false, false )]
		public GlyphDataPlug layoutPriorityPlug;


		public object layoutPriority_GetData()
		{
		if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException( _refTargetSocket );
			_refTarget = _refTargetSocket.GetData<LayoutElement>();

			// The boxed value is an int, so consumers must unbox it as int rather than as another
			// numeric type.
			return (object)_refTarget.layoutPriority;

		}
			public override string GetTooltip() {
				return @"layoutPriority

Called by the layout system.

";
		}
	}
}
