/*
 * Reports a LocationService's status as a LocationServiceStatus value pulled through statusPlug.
 * This lets a graph check the service's state before reading its data.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNode("LocationService/Status", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Status_Get")]
    [GlyphSupportsPlug(typeof(LocationService))]
    [GlyphSupportsSocket(typeof(LocationServiceStatus))]
    public class GlyphLocationServiceStatus_Get : GlyphNoOp {
        //Member function reference
        //http://docs.unity3d.com/ScriptReference/LocationService.html

        public LocationService _refTarget;
        [GlyphDataSocket(typeof(LocationService), true, "LocationService", null, false, true, false, hasPriority = true)]public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(LocationServiceStatus), "status_GetData", true, "status", false, false)]public GlyphDataPlug statusPlug;
        /// <summary>
        /// Resolves the service on each pull and throws GlyphInvalidDataException when the socket
        /// is inactive. The enum is returned boxed, so receivers unbox it to LocationServiceStatus.
        /// </summary>
        public object status_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (LocationService)_refTargetSocket.GetData<LocationService>();
            return _refTarget.status;
        }

public override string GetTooltip(){
	return("status" +"\r\n" +
"\r\n" +
"Returns location service status." +"\r\n" +
"\r\n" +
"");
}
    }
}
