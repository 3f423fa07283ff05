/*
 * Maps fields of Unity's WheelFrictionCurve onto graph nodes in two kinds. A _Get node produces
 * its value only when its float plug is read: it pulls a curve from its target socket and returns
 * one field. A setter node, on Execute, pulls a curve, overwrites one field with the float from
 * its second socket (or with the value it already stores), and then offers the changed curve on
 * its result plug. WheelFrictionCurve is a struct, so each setter edits its own copy in
 * _refTarget, and the change reaches later nodes only through that result plug. Every node throws
 * GlyphInvalidDataException before touching any data if its target socket is inactive.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    ///////////// WheelFrictionCurve.asymptoteSlip

    [GlyphSupportsPlug(typeof(WheelFrictionCurve), typeof(float))]
    [GlyphNodeAttribute ("Physics/WheelFrictionCurve/AsymptoteSlip", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AsymptoteSlip_Set")]
    public class GlyphWheelFrictionCurveAsymptoteSlip:GlyphOp
    {
        /// <summary>
        /// Holds the curve fetched by the latest Execute, after asymptoteSlip has been overwritten.
        /// It persists between runs, and it is what the result plug hands out.
        /// </summary>
        public WheelFrictionCurve _refTarget;
        [GlyphDataSocketAttribute(typeof(WheelFrictionCurve),true, "WheelFrictionCurve", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Boxes _refTarget, so a reader gets a snapshot of the curve as it stood after the last
        /// Execute. Read before any Execute, it yields a default WheelFrictionCurve with every
        /// field at 0.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        /// <summary>
        /// The plug finds its getter through the string "ResultGetData", so renaming that method
        /// means changing this string as well.
        /// </summary>
        [GlyphDataPlug(typeof(WheelFrictionCurve), "ResultGetData", true, "WheelFrictionCurve")]
        public GlyphDataPlug result;
        /// <summary>
        /// Fallback for the write. It changes only when asymptoteSlipSocket is active, so with that
        /// socket inactive the node writes whatever this field already holds: 0 by default, or the
        /// last value received. The socket attribute below refers to this field by name.
        /// </summary>
        public float local_asymptoteSlip;
        [GlyphDataSocketAttribute(typeof(float),true, "asymptoteSlip", "local_asymptoteSlip", false, true, false)]
        public GlyphDataSocket asymptoteSlipSocket;
        /// <summary>
        /// Order matters here: check the target, fetch a fresh copy of the curve, choose the new
        /// value, write it, then continue the flow. Without the fetch, the value would be applied
        /// to the previous run's curve.
        /// </summary>
        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            // Throwing here happens before any field changes, so an unconnected target leaves
            // _refTarget and local_asymptoteSlip as they were.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException (_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<WheelFrictionCurve>();
            // Example: a first run that receives 2.5 stores it, and a later run with this socket
            // inactive still writes 2.5.
            if (asymptoteSlipSocket.isItemActive){
                local_asymptoteSlip = asymptoteSlipSocket.GetData<float>();
            }
            // Because WheelFrictionCurve is a struct, this edits only the node's copy. The curve
            // the socket read from stays as it was, and the new value travels on through
            // ResultGetData.
            _refTarget.asymptoteSlip = local_asymptoteSlip;
            // The write comes before control passes to the base class, so any node run from the
            // returned execution plugs already reads the updated curve.
            return base.Execute (addl);
        }
        public override string GetTooltip ()
        {
            return "asymptoteSlip\r\n\r\nAsymptote point slip (default 2).\r\n\r\n";
        }
    }

    ///////////// WheelFrictionCurve.asymptoteValue

    [GlyphSupportsPlug(typeof(WheelFrictionCurve))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNodeAttribute ("Physics/WheelFrictionCurve/AsymptoteValue", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AsymptoteValue_Get")]
    public class GlyphWheelFrictionCurveAsymptoteValue_Get:GlyphNoOp
    {
        /// <summary>
        /// Only a scratch copy for the current read. Each call to asymptoteValue_GetData replaces
        /// it, so nothing carries over between reads.
        /// </summary>
        public WheelFrictionCurve _refTarget;
        [GlyphDataSocketAttribute(typeof(WheelFrictionCurve),true, "WheelFrictionCurve", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// The plug reaches its data through the method named in the string asymptoteValue_GetData,
        /// so the two names must stay in step.
        /// </summary>
        [GlyphDataPlugAttribute(typeof(float), "asymptoteValue_GetData", true, "asymptoteValue", false, false)]
        public GlyphDataPlug asymptoteValuePlug;
        /// <summary>
        /// Pulls a fresh curve on every read, so two reads return different values if the upstream
        /// curve changed in between. The float comes back boxed as object.
        /// </summary>
        public object asymptoteValue_GetData ()
        {
            // Same guard as the setters: an inactive target socket makes the read throw instead of
            // returning 0.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException (_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<WheelFrictionCurve>();
            return _refTarget.asymptoteValue;
        }
        public override string GetTooltip ()
        {
            // Display text only; the same string is returned by the matching setter node, and none
            // of the logic here reads it.
            return "asymptoteValue\r\n\r\nForce at the asymptote slip (default 10000).\r\n\r\n";
        }
    }

    [GlyphSupportsPlug(typeof(WheelFrictionCurve), typeof(float))]
    [GlyphNodeAttribute ("Physics/WheelFrictionCurve/AsymptoteValue", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AsymptoteValue_Set")]
    public class GlyphWheelFrictionCurveAsymptoteValue:GlyphOp
    {
        public WheelFrictionCurve _refTarget;
        [GlyphDataSocketAttribute(typeof(WheelFrictionCurve),true, "WheelFrictionCurve", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(WheelFrictionCurve), "ResultGetData", true, "WheelFrictionCurve")]
        public GlyphDataPlug result;
        /// <summary>
        /// Same rule as local_asymptoteSlip: when the socket is inactive, this stored value stays
        /// in place and is written anyway.
        /// </summary>
        public float local_asymptoteValue;
        [GlyphDataSocketAttribute(typeof(float),true, "asymptoteValue", "local_asymptoteValue", false, true, false)]
        public GlyphDataSocket asymptoteValueSocket;
        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException (_refTargetSocket);
            // Reading the target afresh means every field except asymptoteValue comes from the
            // current upstream curve, not from the previous run.
            _refTarget = _refTargetSocket.GetData<WheelFrictionCurve>();
            if (asymptoteValueSocket.isItemActive){
                local_asymptoteValue = asymptoteValueSocket.GetData<float>();
            }
            // Example: an upstream curve with asymptoteValue 10000 and a socket value of 5000 give
            // a result curve with 5000, with every other field as it was read.
            _refTarget.asymptoteValue = local_asymptoteValue;
            return base.Execute (addl);
        }
        public override string GetTooltip ()
        {
            return "asymptoteValue\r\n\r\nForce at the asymptote slip (default 10000).\r\n\r\n";
        }
    }

    ///////////// WheelFrictionCurve.extremumSlip

    [GlyphSupportsPlug(typeof(WheelFrictionCurve))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNodeAttribute ("Physics/WheelFrictionCurve/ExtremumSlip", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ExtremumSlip_Get")]
    public class GlyphWheelFrictionCurveExtremumSlip_Get:GlyphNoOp
    {
        public WheelFrictionCurve _refTarget;
        [GlyphDataSocketAttribute(typeof(WheelFrictionCurve),true, "WheelFrictionCurve", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(float), "extremumSlip_GetData", true, "extremumSlip", false, false)]
        public GlyphDataPlug extremumSlipPlug;
        public object extremumSlip_GetData ()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException (_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<WheelFrictionCurve>();
            // Taken straight from the copy just fetched, so a setter's change shows up here only
            // when the target socket is wired to that setter's result plug.
            return _refTarget.extremumSlip;
        }
        public override string GetTooltip ()
        {
            return "extremumSlip\r\n\r\nExtremum point slip (default 1).\r\n\r\n";
        }
    }

    [GlyphSupportsPlug(typeof(WheelFrictionCurve), typeof(float))]
    [GlyphNodeAttribute ("Physics/WheelFrictionCurve/ExtremumSlip", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ExtremumSlip_Set")]
    public class GlyphWheelFrictionCurveExtremumSlip:GlyphOp
    {
        public WheelFrictionCurve _refTarget;
        [GlyphDataSocketAttribute(typeof(WheelFrictionCurve),true, "WheelFrictionCurve", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(WheelFrictionCurve), "ResultGetData", true, "WheelFrictionCurve")]
        public GlyphDataPlug result;
        /// <summary>
        /// Starts at 0, so executing with the float socket never active sets extremumSlip to 0 on
        /// the result curve.
        /// </summary>
        public float local_extremumSlip;
        [GlyphDataSocketAttribute(typeof(float),true, "extremumSlip", "local_extremumSlip", false, true, false)]
        public GlyphDataSocket extremumSlipSocket;
        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException (_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<WheelFrictionCurve>();
            if (extremumSlipSocket.isItemActive){
                local_extremumSlip = extremumSlipSocket.GetData<float>();
            }
            // Only the node's own copy changes; a graph that needs the new extremumSlip must read
            // it from this node's result plug.
            _refTarget.extremumSlip = local_extremumSlip;
            return base.Execute (addl);
        }
        public override string GetTooltip ()
        {
            return "extremumSlip\r\n\r\nExtremum point slip (default 1).\r\n\r\n";
        }
    }

    ///////////// WheelFrictionCurve.extremumValue

    [GlyphSupportsPlug(typeof(WheelFrictionCurve))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNodeAttribute ("Physics/WheelFrictionCurve/ExtremumValue", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ExtremumValue_Get")]
    public class GlyphWheelFrictionCurveExtremumValue_Get:GlyphNoOp
    {
        public WheelFrictionCurve _refTarget;
        [GlyphDataSocketAttribute(typeof(WheelFrictionCurve),true, "WheelFrictionCurve", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(float), "extremumValue_GetData", true, "extremumValue", false, false)]
        public GlyphDataPlug extremumValuePlug;
        /// <summary>
        /// Fetches and reads in one step on each call; the node keeps no value between reads beyond
        /// the overwritten _refTarget.
        /// </summary>
        public object extremumValue_GetData ()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException (_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<WheelFrictionCurve>();
            return _refTarget.extremumValue;
        }
        public override string GetTooltip ()
        {
            return "extremumValue\r\n\r\nForce at the extremum slip (default 20000).\r\n\r\n";
        }
    }

    [GlyphSupportsPlug(typeof(WheelFrictionCurve), typeof(float))]
    [GlyphNodeAttribute ("Physics/WheelFrictionCurve/ExtremumValue", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ExtremumValue_Set")]
    public class GlyphWheelFrictionCurveExtremumValue:GlyphOp
    {
        public WheelFrictionCurve _refTarget;
        [GlyphDataSocketAttribute(typeof(WheelFrictionCurve),true, "WheelFrictionCurve", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(WheelFrictionCurve), "ResultGetData", true, "WheelFrictionCurve")]
        public GlyphDataPlug result;
        public float local_extremumValue;
        [GlyphDataSocketAttribute(typeof(float),true, "extremumValue", "local_extremumValue", false, true, false)]
        public GlyphDataSocket extremumValueSocket;
        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException (_refTargetSocket);
            // A new copy on each run discards the curve this node produced last time, so repeated
            // runs do not stack edits.
            _refTarget = _refTargetSocket.GetData<WheelFrictionCurve>();
            if (extremumValueSocket.isItemActive){
                local_extremumValue = extremumValueSocket.GetData<float>();
            }
            // Example: an incoming extremumValue of 20000 with 15000 on the socket leaves 15000 in
            // _refTarget and on the result plug.
            _refTarget.extremumValue = local_extremumValue;
            return base.Execute (addl);
        }
        public override string GetTooltip ()
        {
            return "extremumValue\r\n\r\nForce at the extremum slip (default 20000).\r\n\r\n";
        }
    }

    ///////////// WheelFrictionCurve.stiffness

    [GlyphSupportsPlug(typeof(WheelFrictionCurve))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNodeAttribute ("Physics/WheelFrictionCurve/Stiffness", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Stiffness_Get")]
    public class GlyphWheelFrictionCurveStiffness_Get:GlyphNoOp
    {
        public WheelFrictionCurve _refTarget;
        [GlyphDataSocketAttribute(typeof(WheelFrictionCurve),true, "WheelFrictionCurve", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(float), "stiffness_GetData", true, "stiffness", false, false)]
        public GlyphDataPlug stiffnessPlug;
        public object stiffness_GetData ()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException (_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<WheelFrictionCurve>();
            // Returns the stored multiplier as read, not extremumValue or asymptoteValue scaled by
            // it.
            return _refTarget.stiffness;
        }
        public override string GetTooltip ()
        {
            return "stiffness\r\n\r\nMultiplier for the extremumValue and asymptoteValue values (default 1).\r\n\r\n";
        }
    }

    [GlyphSupportsPlug(typeof(WheelFrictionCurve), typeof(float))]
    [GlyphNodeAttribute ("Physics/WheelFrictionCurve/Stiffness", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Stiffness_Set")]
    public class GlyphWheelFrictionCurveStiffness:GlyphOp
    {
        public WheelFrictionCurve _refTarget;
        [GlyphDataSocketAttribute(typeof(WheelFrictionCurve),true, "WheelFrictionCurve", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(WheelFrictionCurve), "ResultGetData", true, "WheelFrictionCurve")]
        public GlyphDataPlug result;
        public float local_stiffness;
        [GlyphDataSocketAttribute(typeof(float),true, "stiffness", "local_stiffness", false, true, false)]
        public GlyphDataSocket stiffnessSocket;
        /// <summary>
        /// The same sequence as the other setters; only the field written differs.
        /// </summary>
        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException (_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<WheelFrictionCurve>();
            if (stiffnessSocket.isItemActive){
                local_stiffness = stiffnessSocket.GetData<float>();
            }
            // Example: stiffness 1 on the incoming curve and 1.5 on the socket give a result curve
            // carrying 1.5, and a Stiffness_Get node wired to that result plug then returns 1.5.
            _refTarget.stiffness = local_stiffness;
            return base.Execute (addl);
        }
        public override string GetTooltip ()
        {
            return "stiffness\r\n\r\nMultiplier for the extremumValue and asymptoteValue values (default 1).\r\n\r\n";
        }
    }

}
