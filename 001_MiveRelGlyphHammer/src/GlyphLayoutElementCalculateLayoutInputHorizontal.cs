/*
 * Calls LayoutElement.CalculateLayoutInputHorizontal on a target LayoutElement as an executable
 * graph node. Execute first requires an active target socket and throws GlyphInvalidDataException
 * if it is not. It fetches the element into _refTarget, makes the call, and finally returns
 * whatever the base Execute returns.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof(LayoutElement) )]
	[GlyphNodeAttribute( "UI/LayoutElement/CalculateLayoutInputHorizontal", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CalculateLayoutInputHorizontal ()" ) ]
	public class GlyphLayoutElementCalculateLayoutInputHorizontal : GlyphOp
	{

		public LayoutElement _refTarget;
		[GlyphDataSocket( typeof(LayoutElement), true, "LayoutElement", null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;


		public override GlyphExecutionPlug[] Execute( object addl = null)
		{
		if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException( _refTargetSocket );
			_refTarget = _refTargetSocket.GetData<LayoutElement>();

			( _refTarget as LayoutElement ).CalculateLayoutInputHorizontal( );



			// The base call comes only after the layout call, so a failure in the check or in the
			// call stops the node before control moves on.
			return base.Execute(addl);
		}

			public override string GetTooltip() {
				return @"Void LayoutElement.CalculateLayoutInputHorizontal()

Called by the layout system.

";
		}
	}
}
