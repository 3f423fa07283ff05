/*
 * Getter node for a VisibleLight's finalColor. Nothing is cached between reads: finalColor_GetData
 * fetches the light from its socket again, throws GlyphInvalidDataException if the socket is
 * inactive, and returns the colour boxed for the plug declared above it.
 */
using UnityEngine;
using UnityEngine.Experimental.Rendering;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(VisibleLight))]
    [GlyphSupportsSocket(typeof(Color))]
    [GlyphNode("VisibleLight/FinalColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FinalColor_Get")]
    public class GlyphVisibleLightFinalColor_Get : GlyphNoOp
    {
		/// <summary>
		/// Scratch copy overwritten on every read of the plug; it holds whichever light was fetched
		/// last.
		/// </summary>
		public VisibleLight _refTarget;
		
        [GlyphDataSocket(typeof(VisibleLight), true, "VisibleLight", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
        [GlyphDataPlug(typeof(Color), "finalColor_GetData", true, "finalColor", false, false)]
		public GlyphDataPlug finalColorPlug;
		
		public object finalColor_GetData()
        {
			
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<VisibleLight>();
			
            return _refTarget.finalColor;
        }

        public override string GetTooltip()
        {
            return "finalColor\r\n\r\nLight color multiplied by intensity.\r\n\r\n";
        }
    }
}
