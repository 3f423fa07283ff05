/*
 * Reads the screenRect of a VisibleLight for other nodes. Each call to screenRect_GetData checks
 * the light socket, throws GlyphInvalidDataException if it is inactive, fetches the light into
 * _refTarget and returns the Rect boxed as object.
 */
using UnityEngine;
using UnityEngine.Experimental.Rendering;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(VisibleLight))]
    [GlyphSupportsSocket(typeof(Rect))]
    [GlyphNode("VisibleLight/ScreenRect", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ScreenRect_Get")]
    public class GlyphVisibleLightScreenRect_Get : GlyphNoOp
    {
		/// <summary>
		/// Overwritten on every read of the plug; nothing else in this node writes it.
		/// </summary>
		public VisibleLight _refTarget;
		
        [GlyphDataSocket(typeof(VisibleLight), true, "VisibleLight", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
        [GlyphDataPlug(typeof(Rect), "screenRect_GetData", true, "screenRect", false, false)]
		public GlyphDataPlug screenRectPlug;
		
		public object screenRect_GetData()
        {
			
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<VisibleLight>();
			
            return _refTarget.screenRect;
        }

        public override string GetTooltip()
        {
            return "screenRect\r\n\r\nLight\'s influence rectangle on screen.\r\n\r\n";
        }
    }
}
