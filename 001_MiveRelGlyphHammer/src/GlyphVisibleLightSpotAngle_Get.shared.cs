/*
 * Supplies the spotAngle of a VisibleLight on a float plug. spotAngle_GetData runs on each read,
 * throws GlyphInvalidDataException when the light socket is inactive, stores the fetched light in
 * _refTarget and returns the angle boxed.
 */
using UnityEngine;
using UnityEngine.Experimental.Rendering;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(VisibleLight))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("VisibleLight/SpotAngle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SpotAngle_Get")]
    public class GlyphVisibleLightSpotAngle_Get : GlyphNoOp
    {
		public VisibleLight _refTarget;
		
        [GlyphDataSocket(typeof(VisibleLight), true, "VisibleLight", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
        [GlyphDataPlug(typeof(float), "spotAngle_GetData", true, "spotAngle", false, false)]
		public GlyphDataPlug spotAnglePlug;
		
		public object spotAngle_GetData()
        {
			
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<VisibleLight>();
			
            // The angle is returned exactly as stored on the light, e.g. 30 stays 30f.
            return _refTarget.spotAngle;
        }

        public override string GetTooltip()
        {
            return "spotAngle\r\n\r\nSpot light angle.\r\n\r\n";
        }
    }
}
