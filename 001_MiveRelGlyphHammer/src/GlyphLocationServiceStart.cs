/*
 * Starts location updates on a LocationService with both a desired accuracy and an update
 * distance, in meters. Execute requires the service socket, then reads each float from its own
 * socket when that socket is active, otherwise using the matching local_ field. It calls Start
 * with both values before passing control to the base op. It shares the LocationService/Start node
 * path with the one-argument form and differs only by its function signature.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNode("LocationService/Start", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Start (desiredAccuracyInMeters, updateDistanceInMeters)")]
    [GlyphSupportsPlug(typeof(LocationService), typeof(float), typeof(float))]
    public class GlyphLocationServiceStart : GlyphOp {
        //Member function reference
        //http://docs.unity3d.com/ScriptReference/LocationService.html

        public LocationService _refTarget;
        [GlyphDataSocket(typeof(LocationService), true, "LocationService", null, false, true, false, hasPriority = true)]public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Kept between runs. With its socket inactive, the last value read or the stored value is
        /// passed to Start.
        /// </summary>
        public float local_desiredAccuracyInMeters;
        [GlyphDataSocket(typeof(float), true, "desiredAccuracyInMeters", "local_desiredAccuracyInMeters", false, true, false)]public GlyphDataSocket desiredAccuracyInMetersSocket;
        /// <summary>
        /// The distance in meters the device must move before a new update. For example, 10 means
        /// an update after about ten meters of movement.
        /// </summary>
        public float local_updateDistanceInMeters;
        [GlyphDataSocket(typeof(float), true, "updateDistanceInMeters", "local_updateDistanceInMeters", false, true, false)]public GlyphDataSocket updateDistanceInMetersSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (LocationService)_refTargetSocket.GetData<LocationService>();
            // The two optional sockets are read independently, so one can be wired while the other
            // uses its stored value.
            if (desiredAccuracyInMetersSocket.isItemActive) {
                local_desiredAccuracyInMeters = desiredAccuracyInMetersSocket.GetData<float>();
            }
            if (updateDistanceInMetersSocket.isItemActive) {
                local_updateDistanceInMeters = updateDistanceInMetersSocket.GetData<float>();
            }
            _refTarget.Start( local_desiredAccuracyInMeters, local_updateDistanceInMeters );
            return base.Execute( addl );
        }

public override string GetTooltip(){
	return("Void LocationService.Start(Float desiredAccuracyInMeters, Float updateDistanceInMeters)" +"\r\n" +
"\r\n" +
"Starts location service updates.  Last location coordinates could be." +"\r\n" +
"\r\n" +
"desiredAccuracyInMeters" +"\r\n" +
"updateDistanceInMeters" +"\r\n" +
"");
}
    }
}
