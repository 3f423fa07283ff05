/*
 * Writes a float into a LayoutElement's minHeight when this graph node executes. Execute throws
 * GlyphInvalidDataException unless the target socket is active, then loads the element into
 * _refTarget. It takes the height from the minHeight socket when that socket is active, otherwise
 * it uses local_minHeight. After the write, control continues through the base Execute.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof(LayoutElement), typeof(float) )]
	[GlyphNodeAttribute( "UI/LayoutElement/MinHeight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MinHeight_Set" ) ]
	public class GlyphLayoutElementMinHeight : GlyphOp
	{

		public LayoutElement _refTarget;
		[GlyphDataSocket( typeof(LayoutElement), true, "LayoutElement", null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;
		public float local_minHeight;
		[GlyphDataSocket( typeof(float), true, "minHeight", "local_minHeight", false, true, false )]
		public GlyphDataSocket minHeightSocket;


		public override GlyphExecutionPlug[] Execute( object addl = null)
		{
		if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException( _refTargetSocket );
			_refTarget = _refTargetSocket.GetData<LayoutElement>();
		// Fallback example: with the socket inactive and local_minHeight at 30, the element's
		// minHeight is set to 30.
		if(minHeightSocket.isItemActive)local_minHeight = minHeightSocket.GetData<float>();

			_refTarget.minHeight = (float)local_minHeight;

			return base.Execute(addl);
		}

			public override string GetTooltip() {
				return @"minHeight

The minimum height this layout element may be allocated.

";
		}
	}
}
