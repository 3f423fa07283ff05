/*
 * Exposes when a LocationInfo was last updated, as a double of seconds since 1970 per the tooltip,
 * produced when a connected node pulls it.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNode("LocationInfo/Timestamp", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Timestamp_Get")]
    [GlyphSupportsPlug(typeof(LocationInfo))]
    [GlyphSupportsSocket(typeof(double))]
    public class GlyphLocationInfoTimestamp_Get : GlyphNoOp {
        //Member function reference
        //http://docs.unity3d.com/ScriptReference/LocationInfo.html

        public LocationInfo _refTarget;
        [GlyphDataSocket(typeof(LocationInfo), true, "LocationInfo", null, false, true, false, hasPriority = true)]public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(double), "timestamp_GetData", true, "timestamp", false, false)]public GlyphDataPlug timestampPlug;
        /// <summary>
        /// Reads the LocationInfo from its socket on every call and throws
        /// GlyphInvalidDataException if that socket is inactive. As an example, a value of 86400
        /// would mean one day after the start of 1970.
        /// </summary>
        public object timestamp_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (LocationInfo)_refTargetSocket.GetData<LocationInfo>();
            return _refTarget.timestamp;
        }

public override string GetTooltip(){
	return("timestamp" +"\r\n" +
"\r\n" +
"Timestamp (in seconds since 1970) when location was last time updated." +"\r\n" +
"\r\n" +
"");
}
    }
}
