/*
 * Fetches a Unity object's instance ID and exposes it as an Int32 data plug. Execute requires the
 * target socket and throws GlyphInvalidDataException if it is inactive. It stores the ID in
 * retValue, then continues through the base Execute. ResultGetData only returns that stored
 * number.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Object))]
    [GlyphSupportsSocket(typeof(Int32))]
    [GlyphNode("UnityObject/GetInstanceID", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetInstanceID ()")]
    public class GlyphUnityObjectGetInstanceID : GlyphOp
    {
        public UnityEngine.Object _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Object), true, "Object", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Reads 0 until Execute has run once, and then holds the ID from the latest run.
        /// </summary>
        public Int32 retValue;

        [GlyphDataPlug(typeof(Int32), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null) 
        {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException (_refTargetSocket);
            }            
            _refTarget = _refTargetSocket.GetData<UnityEngine.Object>();

            // Each run overwrites the cached ID, so the plug reflects whichever object was
            // connected most recently.
            retValue = _refTarget.GetInstanceID();

            return base.Execute(addl);
        }

        /// <summary>
        /// The Int32 is boxed into an object on every call.
        /// </summary>
        public object ResultGetData() {
            return retValue;
        }

        public override string GetTooltip() {
            return "Int UnityObject.GetInstanceID()\r\n\r\nReturns the instance id of the object.\r\n\r\n";
        }
    }
}
