/*
 * Stops location updates on a LocationService taken from the graph, the counterpart to the Start
 * nodes. Execute requires the service socket, calls Stop, then passes control to the base op. It
 * has no value inputs.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNode("LocationService/Stop", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Stop ()")]
    [GlyphSupportsPlug(typeof(LocationService))]
    public class GlyphLocationServiceStop : GlyphOp {
        //Member function reference
        //http://docs.unity3d.com/ScriptReference/LocationService.html

        public LocationService _refTarget;
        [GlyphDataSocket(typeof(LocationService), true, "LocationService", null, false, true, false, hasPriority = true)]public GlyphDataSocket _refTargetSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (LocationService)_refTargetSocket.GetData<LocationService>();
            // Stop runs before base.Execute, so the nodes that follow already see the service
            // halted. The tooltip notes this saves battery.
            _refTarget.Stop();
            return base.Execute( addl );
        }

public override string GetTooltip(){
	return("Void LocationService.Stop()" +"\r\n" +
"\r\n" +
"Stops location service updates. This could be useful for saving battery life." +"\r\n" +
"\r\n" +
"");
}
    }
}
