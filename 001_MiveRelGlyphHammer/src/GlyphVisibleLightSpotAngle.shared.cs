/*
 * Sets the spotAngle of a VisibleLight. The light socket is mandatory and is checked first. The
 * angle is taken from spotAngleSocket only when that socket is active, and otherwise the stored
 * local_spotAngle from earlier runs is reused; either way it is written to the copied light before
 * base.Execute continues.
 */
using UnityEngine;
using UnityEngine.Experimental.Rendering;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(VisibleLight), typeof(float))]
    [GlyphNode("VisibleLight/SpotAngle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SpotAngle_Set")]
    public class GlyphVisibleLightSpotAngle : GlyphOp
    {
		public VisibleLight _refTarget;
		
        [GlyphDataSocket(typeof(VisibleLight), true, "VisibleLight", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(VisibleLight), "ResultGetData", true, "VisibleLight")]
		public GlyphDataPlug result;
		
		/// <summary>
		/// Starts at 0; the value is written as given, with no range check or unit conversion.
		/// </summary>
		public float local_spotAngle;
		
        [GlyphDataSocket(typeof(float), true, "spotAngle", "local_spotAngle", false, true, false)]
		public GlyphDataSocket spotAngleSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<VisibleLight>();
			if (spotAngleSocket.isItemActive)
			{
				local_spotAngle = spotAngleSocket.GetData<float>();
			}
			
			_refTarget.spotAngle = local_spotAngle;
			

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "spotAngle\r\n\r\nSpot light angle.\r\n\r\n";
        }
    }
}
