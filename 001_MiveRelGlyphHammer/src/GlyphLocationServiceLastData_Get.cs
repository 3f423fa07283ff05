/*
 * Exposes the last measured location of a LocationService as a LocationInfo value. It is pulled
 * through lastDataPlug and can feed the LocationInfo reader nodes.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNode("LocationService/LastData", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LastData_Get")]
    [GlyphSupportsPlug(typeof(LocationService))]
    [GlyphSupportsSocket(typeof(LocationInfo))]
    public class GlyphLocationServiceLastData_Get : GlyphNoOp {
        //Member function reference
        //http://docs.unity3d.com/ScriptReference/LocationService.html

        public LocationService _refTarget;
        [GlyphDataSocket(typeof(LocationService), true, "LocationService", null, false, true, false, hasPriority = true)]public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(LocationInfo), "lastData_GetData", true, "lastData", false, false)]public GlyphDataPlug lastDataPlug;
        /// <summary>
        /// Fetches the service on each pull and throws when its socket is inactive. Per the tooltip
        /// this is the last measurement, so the Status node can be read first to see what state the
        /// service is in.
        /// </summary>
        public object lastData_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (LocationService)_refTargetSocket.GetData<LocationService>();
            return _refTarget.lastData;
        }

public override string GetTooltip(){
	return("lastData" +"\r\n" +
"\r\n" +
"Last measured device geographical location." +"\r\n" +
"\r\n" +
"");
}
    }
}
