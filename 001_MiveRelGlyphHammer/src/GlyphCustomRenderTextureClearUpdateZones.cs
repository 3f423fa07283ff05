/*
 * Node that clears every update zone of a CustomRenderTexture supplied through its target socket.
 * Execute requires that socket to be active, fetches the texture into _refTarget, calls
 * ClearUpdateZones and then returns the base Execute result.
 */
using System;
using System.Linq;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CustomRenderTexture))]
	[GlyphNode("CustomRenderTexture/ClearUpdateZones", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="ClearUpdateZones ()")]
	public class GlyphCustomRenderTextureClearUpdateZones : GlyphOp
	{
        public CustomRenderTexture _refTarget;
		[GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			// An inactive target aborts the node with a GlyphInvalidDataException that carries the
			// socket, and ClearUpdateZones is not reached.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
        	_refTarget = _refTargetSocket.GetData<CustomRenderTexture>();
        	_refTarget.ClearUpdateZones();

			return base.Execute(addl);
        }

        public override string GetTooltip()
        {
        	return "Void CustomRenderTexture.ClearUpdateZones()\r\n\r\nClear all Update Zones.\r\n\r\n";
        }
	}
}
