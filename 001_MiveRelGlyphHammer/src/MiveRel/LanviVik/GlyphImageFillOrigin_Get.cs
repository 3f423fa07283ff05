/*
 * Outputs Image.fillOrigin as an int through fillOrigin_GetData. Each call checks the Image socket
 * and throws GlyphInvalidDataException when it is inactive; otherwise it reloads the Image and
 * returns the origin.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Image))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNode("UI/Image/FillOrigin", functionSignature = "FillOrigin_Get")]
	public class GlyphImageFillOrigin_Get : GlyphNoOp
	{
		public Image _refTarget;
		
		[GlyphDataSocket (typeof(Image), label: "Image", hasPriority: true)]
		public GlyphDataSocket _refTargetSocket;
		

		[GlyphDataPlug (typeof(int), "fillOrigin_GetData", label: "fillOrigin")]
		public GlyphDataPlug fillOriginPlug;

		public System.Object fillOrigin_GetData()
		{
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Image>();
			
			
			// The raw int is returned boxed. Interpreting it needs the image's fill method, which
			// this node does not output.
			return _refTarget.fillOrigin ;
		}
		
		public override string GetTooltip()
		{
			return "fillOrigin\r\n\r\nControls the origin point of the Fill process. Value means different things with each fill method.\r\n\r\n";
		}

	}
}
