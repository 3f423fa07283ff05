/*
 * Reports whether location services are enabled in the user's settings. The value is read from a
 * LocationService supplied through the graph, when a connected node pulls the bool.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNode("LocationService/IsEnabledByUser", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsEnabledByUser_Get")]
    [GlyphSupportsPlug(typeof(LocationService))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphLocationServiceIsEnabledByUser_Get : GlyphNoOp {
        //Member function reference
        //http://docs.unity3d.com/ScriptReference/LocationService.html

        public LocationService _refTarget;
        [GlyphDataSocket(typeof(LocationService), true, "LocationService", null, false, true, false, hasPriority = true)]public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(bool), "isEnabledByUser_GetData", true, "isEnabledByUser", false, false)]public GlyphDataPlug isEnabledByUserPlug;
        /// <summary>
        /// Fetches the service on each call and throws GlyphInvalidDataException if its socket is
        /// inactive. The flag comes back boxed and reflects the setting at the moment of the pull.
        /// </summary>
        public object isEnabledByUser_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (LocationService)_refTargetSocket.GetData<LocationService>();
            return _refTarget.isEnabledByUser;
        }

public override string GetTooltip(){
	return("isEnabledByUser" +"\r\n" +
"\r\n" +
"Specifies whether location service is enabled in user settings." +"\r\n" +
"\r\n" +
"");
}
    }
}
