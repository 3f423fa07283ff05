/*
 * Returns the attitude quaternion of a Gyroscope supplied through a required input socket. The
 * value is computed on demand when the plug asks for it, with no Execute override. An inactive
 * socket raises GlyphInvalidDataException instead of falling back to an earlier value.
 */
using UnityEngine;
using UnityEngine.Networking;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Gyroscope))]
    [GlyphSupportsSocket(typeof(UnityEngine.Quaternion))]
    [GlyphNode("Gyroscope/Attitude", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Attitude_Get")]
    public class GlyphGyroscopeAttitude_Get : GlyphNoOp
    {
        public System.Object attitude_GetData()
        {
            // This guard makes the input mandatory. Unlike the setter nodes, there is no stale
            // field to fall back on.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            // The Gyroscope is re-read and cached in _refTarget on every call, and its attitude is
            // returned boxed as a Quaternion.
            this._refTarget = this._refTargetSocket.GetData<UnityEngine.Gyroscope>();
            return this._refTarget.attitude;
        }

        public override string GetTooltip()
        {
            return @"attitude

Returns the attitude (ie, orientation in space) of the device.

";
        }

        public UnityEngine.Gyroscope _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Gyroscope), true, "Gyroscope", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Quaternion), "attitude_GetData", true, "attitude", false, false)]
        public GlyphDataPlug attitudePlug;

    }
}
