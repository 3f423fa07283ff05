/*
 * Writes a float into a LayoutElement's preferredHeight when this graph node executes. Execute
 * throws GlyphInvalidDataException unless the target socket is active, then caches the element in
 * _refTarget. The height comes from the preferredHeight socket when that socket is active;
 * otherwise the node keeps local_preferredHeight. After the assignment, control passes on through
 * the base Execute.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof(LayoutElement), typeof(float) )]
	[GlyphNodeAttribute( "UI/LayoutElement/PreferredHeight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PreferredHeight_Set" ) ]
	public class GlyphLayoutElementPreferredHeight : GlyphOp
	{

		public LayoutElement _refTarget;
		[GlyphDataSocket( typeof(LayoutElement), true, "LayoutElement", null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;
		public float local_preferredHeight;
		[GlyphDataSocket( typeof(float), true, "preferredHeight", "local_preferredHeight", false, true, false )]
		public GlyphDataSocket preferredHeightSocket;


		public override GlyphExecutionPlug[] Execute( object addl = null)
		{
		if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException( _refTargetSocket );
			_refTarget = _refTargetSocket.GetData<LayoutElement>();
		// Fallback example: with the socket inactive and local_preferredHeight at 120, the
		// element's preferredHeight is set to 120.
		if(preferredHeightSocket.isItemActive)local_preferredHeight = preferredHeightSocket.GetData<float>();

			_refTarget.preferredHeight = (float)local_preferredHeight;

			return base.Execute(addl);
		}

			public override string GetTooltip() {
				return @"preferredHeight

The preferred height this layout element should be allocated if there is sufficient space.

";
		}
	}
}
