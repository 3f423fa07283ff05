/*
 * Starts location updates on a LocationService with only a desired accuracy in meters. It calls
 * the one-argument Start, which leaves the update distance to that overload. Execute requires the
 * service socket, takes the accuracy from its socket when active or else from
 * local_desiredAccuracyInMeters, and runs the base op after the call.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNode("LocationService/Start", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Start (desiredAccuracyInMeters)")]
    [GlyphSupportsPlug(typeof(LocationService), typeof(float))]
    public class GlyphLocationServiceStart_1 : GlyphOp {
        //Member function reference
        //http://docs.unity3d.com/ScriptReference/LocationService.html

        public LocationService _refTarget;
        [GlyphDataSocket(typeof(LocationService), true, "LocationService", null, false, true, false, hasPriority = true)]public GlyphDataSocket _refTargetSocket;
        public float local_desiredAccuracyInMeters;
        [GlyphDataSocket(typeof(float), true, "desiredAccuracyInMeters", "local_desiredAccuracyInMeters", false, true, false)]public GlyphDataSocket desiredAccuracyInMetersSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (LocationService)_refTargetSocket.GetData<LocationService>();
            if (desiredAccuracyInMetersSocket.isItemActive) {
                local_desiredAccuracyInMeters = desiredAccuracyInMetersSocket.GetData<float>();
            }
            // The tooltip also lists updateDistanceInMeters, but this node offers no socket for
            // it. The two-argument Start node takes that value.
            _refTarget.Start( local_desiredAccuracyInMeters );
            return base.Execute( addl );
        }

public override string GetTooltip(){
	return("Void LocationService.Start(Float desiredAccuracyInMeters)" +"\r\n" +
"\r\n" +
"Starts location service updates.  Last location coordinates could be." +"\r\n" +
"\r\n" +
"desiredAccuracyInMeters" +"\r\n" +
"updateDistanceInMeters" +"\r\n" +
"");
}
    }
}
