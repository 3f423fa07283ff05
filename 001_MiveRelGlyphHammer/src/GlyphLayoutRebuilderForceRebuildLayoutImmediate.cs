/*
 * Triggers LayoutRebuilder.ForceRebuildLayoutImmediate on a RectTransform as an executable graph
 * node. Unlike the LayoutElement nodes, Execute makes no required-socket check. It takes the root
 * from the layoutRoot socket when that socket is active, otherwise it passes whatever
 * local_layoutRoot already holds. Control then continues through the base Execute.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof(RectTransform) )]
	[GlyphNodeAttribute( "UI/LayoutRebuilder/ForceRebuildLayoutImmediate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ForceRebuildLayoutImmediate (layoutRoot)" ) ]
	public class GlyphLayoutRebuilderForceRebuildLayoutImmediate : GlyphOp
	{

		public RectTransform local_layoutRoot;
		[GlyphDataSocket( typeof(RectTransform), true, "layoutRoot", null, false, true, false )]
		public GlyphDataSocket layoutRootSocket;


		public override GlyphExecutionPlug[] Execute( object addl = null)
		{
		// When the socket is inactive, the root kept from an earlier run, or one set on the field
		// directly, is the one rebuilt.
		if(layoutRootSocket.isItemActive)local_layoutRoot = layoutRootSocket.GetData<RectTransform>();

			LayoutRebuilder.ForceRebuildLayoutImmediate( (RectTransform)local_layoutRoot );



			return base.Execute(addl);
		}

			public override string GetTooltip() {
				return @"Void LayoutRebuilder.ForceRebuildLayoutImmediate(RectTransform layoutRoot)

Forces an immediate rebuild of the layout element and child layout elements affected by the calculations.

layoutRootThe layout element to perform the layout rebuild on.
";
		}
	}
}
