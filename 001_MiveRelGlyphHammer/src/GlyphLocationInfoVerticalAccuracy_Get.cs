/*
 * Exposes the vertical accuracy of a LocationInfo as a float that connected nodes pull through
 * verticalAccuracyPlug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNode("LocationInfo/VerticalAccuracy", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "VerticalAccuracy_Get")]
    [GlyphSupportsPlug(typeof(LocationInfo))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphLocationInfoVerticalAccuracy_Get : GlyphNoOp {
        //Member function reference
        //http://docs.unity3d.com/ScriptReference/LocationInfo.html

        public LocationInfo _refTarget;
        [GlyphDataSocket(typeof(LocationInfo), true, "LocationInfo", null, false, true, false, hasPriority = true)]public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(float), "verticalAccuracy_GetData", true, "verticalAccuracy", false, false)]public GlyphDataPlug verticalAccuracyPlug;
        /// <summary>
        /// Resolves the LocationInfo on each pull and throws when its socket is inactive. The value
        /// comes from whatever location data is wired in at that moment, such as the output of the
        /// LastData node.
        /// </summary>
        public object verticalAccuracy_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (LocationInfo)_refTargetSocket.GetData<LocationInfo>();
            return _refTarget.verticalAccuracy;
        }

public override string GetTooltip(){
	return("verticalAccuracy" +"\r\n" +
"\r\n" +
"Vertical accuracy of the location." +"\r\n" +
"\r\n" +
"");
}
    }
}
