/*
 * Sets a LayoutElement's ignoreLayout flag when this graph node executes. Execute throws
 * GlyphInvalidDataException unless the target socket is active, then caches the element in
 * _refTarget. It takes the flag from the ignoreLayout socket when that socket is active and keeps
 * local_ignoreLayout otherwise. It then writes the flag and continues through the base Execute.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof(LayoutElement), typeof(bool) )]
	[GlyphNodeAttribute( "UI/LayoutElement/IgnoreLayout", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IgnoreLayout_Set" ) ]
	public class GlyphLayoutElementIgnoreLayout : GlyphOp
	{

		public LayoutElement _refTarget;
		[GlyphDataSocket( typeof(LayoutElement), true, "LayoutElement", null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;
		public bool local_ignoreLayout;
		[GlyphDataSocket( typeof(bool), true, "ignoreLayout", "local_ignoreLayout", false, true, false )]
		public GlyphDataSocket ignoreLayoutSocket;


		public override GlyphExecutionPlug[] Execute( object addl = null)
		{
		if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException( _refTargetSocket );
			_refTarget = _refTargetSocket.GetData<LayoutElement>();
		// On a node whose local_ignoreLayout was never set and whose socket is inactive, the field
		// is still false, so false is written.
		if(ignoreLayoutSocket.isItemActive)local_ignoreLayout = ignoreLayoutSocket.GetData<bool>();

			_refTarget.ignoreLayout = (bool)local_ignoreLayout;

			return base.Execute(addl);
		}

			public override string GetTooltip() {
				return @"ignoreLayout

Should this RectTransform be ignored by the layout system?

";
		}
	}
}
