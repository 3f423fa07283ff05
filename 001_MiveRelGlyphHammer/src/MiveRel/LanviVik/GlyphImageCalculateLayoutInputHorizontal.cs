/*
 * Calls Image.CalculateLayoutInputHorizontal from a graph node. Execute fails with
 * GlyphInvalidDataException on an inactive Image socket. Otherwise it loads the Image into
 * _refTarget, makes the call and hands back the base Execute result.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Image))]
	[GlyphNode("UI/Image/CalculateLayoutInputHorizontal", functionSignature = "CalculateLayoutInputHorizontal ()")]
	public class GlyphImageCalculateLayoutInputHorizontal : GlyphOp
	{
		public Image _refTarget;
		
		[GlyphDataSocket (typeof(Image), label: "Image", hasPriority: true)]
		public GlyphDataSocket _refTargetSocket;
		


		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Image>();
			
			
			
			
			// This call returns nothing, so no value is fed to any output; the node acts only
			// through the call's side effect.
			_refTarget.CalculateLayoutInputHorizontal();
			
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "Void Image.CalculateLayoutInputHorizontal()\r\n\r\nSee ILayoutElement.CalculateLayoutInputHorizontal.\r\n\r\n";
		}

	}
}
