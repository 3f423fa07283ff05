/*
 * Sets Image.fillOrigin from a graph as a plain int. Execute requires the Image socket and reads
 * the int from fillOriginSocket only when that socket is active. It writes local_fillOrigin to the
 * image and then continues via base.Execute.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Image), typeof(int))]
	[GlyphNode("UI/Image/FillOrigin", functionSignature = "FillOrigin_Set")]
	public class GlyphImageFillOrigin : GlyphOp
	{
		public Image _refTarget;
		
		[GlyphDataSocket (typeof(Image), label: "Image", hasPriority: true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		/// <summary>
		/// No range check is made here: whatever int is read or stored, such as 3, is passed to
		/// Image.fillOrigin unchanged.
		/// </summary>
		public int local_fillOrigin;
		
		[GlyphDataSocket (typeof(int), label: "fillOrigin", dataFieldName: "local_fillOrigin", hasPriority: false)]
		public GlyphDataSocket fillOriginSocket;

		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Image>();
			
			
			if (fillOriginSocket.isItemActive) {
				local_fillOrigin = fillOriginSocket.GetData<int>();
			}
			
			_refTarget.fillOrigin = local_fillOrigin;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "fillOrigin\r\n\r\nControls the origin point of the Fill process. Value means different things with each fill method.\r\n\r\n";
		}

	}
}
