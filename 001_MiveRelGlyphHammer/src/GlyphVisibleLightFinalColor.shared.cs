/*
 * Writes a new finalColor into a VisibleLight and outputs the changed light. Execute requires the
 * light socket to be active, loads the light into _refTarget, takes a colour from finalColorSocket
 * when that socket is active, assigns it and then defers to base.Execute; ResultGetData hands the
 * updated copy to downstream plugs.
 */
using UnityEngine;
using UnityEngine.Experimental.Rendering;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(VisibleLight), typeof(Color))]
    [GlyphNode("VisibleLight/FinalColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FinalColor_Set")]
    public class GlyphVisibleLightFinalColor : GlyphOp
    {
		public VisibleLight _refTarget;
		
        [GlyphDataSocket(typeof(VisibleLight), true, "VisibleLight", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(VisibleLight), "ResultGetData", true, "VisibleLight")]
		public GlyphDataPlug result;
		
		/// <summary>
		/// Has no initialiser, so until a colour arrives it is default(Color) with all channels
		/// zero, and that value is written when the socket is inactive.
		/// </summary>
		public Color local_finalColor;
		
        [GlyphDataSocket(typeof(Color), true, "finalColor", "local_finalColor", false, true, false)]
		public GlyphDataSocket finalColorSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<VisibleLight>();
			if (finalColorSocket.isItemActive)
			{
				local_finalColor = finalColorSocket.GetData<Color>();
			}
			
			_refTarget.finalColor = local_finalColor;
			

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "finalColor\r\n\r\nLight color multiplied by intensity.\r\n\r\n";
        }
    }
}
