/*
 * Tests whether a screen point passes a RectMask2D's raycast filter, as one step of a node graph.
 * Execute gets the mask from the priority socket and takes the point and camera from their sockets
 * when active, or from local_sp and local_eventCamera otherwise. It calls IsRaycastLocationValid
 * and stores the answer in retValue. ResultGetData later hands that stored bool to whatever pulls
 * the result plug, so the plug only reflects the most recent Execute.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(RectMask2D), typeof(Vector2), typeof(Camera) }),
    GlyphSupportsSocket(new Type[] { typeof(bool) }),
    GlyphNode(path: "UI/RectMask2D/IsRaycastLocationValid",
        x: 100, y: 100, spacing: 0, functionSignature = "IsRaycastLocationValid (sp, eventCamera)")]
    public class GlyphRectMask2DIsRaycastLocationValid : GlyphOp
    {
        // A reference to the mask component itself, replaced on every Execute.
        public RectMask2D _refTarget;

        [GlyphDataSocket(
           type: typeof(RectMask2D),
           description: "RectMask2D",
           hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        ///     <para>Bool RectMask2D.IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
        /// 
        /// See:ICanvasRaycastFilter.
        /// 
        /// sp
        /// eventCamera
        /// </para>
        /// </summary>
        public Vector2 local_sp;
        [GlyphDataSocket(
            type: typeof(Vector2),
            description: "sp",
            value: "local_sp")]
        public GlyphDataSocket spSocket;

        // This camera has no value binding on its socket. If nothing was connected or assigned,
        // null is passed to the mask.
        public Camera local_eventCamera;
        [GlyphDataSocket(
            type: typeof(Camera),
            description: "eventCamera")]
        public GlyphDataSocket eventCameraSocket;

        

        // Holds the answer from the last Execute. It is false before the first run.
        public bool retValue;
        

        

        // getDataName here must match the ResultGetData method below.
        [GlyphDataPlug(
            t: typeof(bool),
            getDataName: "ResultGetData",
            label: "Boolean")]
        public GlyphDataPlug result;
        

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);

            }
            _refTarget = _refTargetSocket.GetData<RectMask2D>();

            // Each inactive socket leaves its field as it was, so an earlier point or camera can
            // be reused on a later run.
            if (spSocket.isItemActive) { local_sp = spSocket.GetData<Vector2>(); }
            if (eventCameraSocket.isItemActive) { local_eventCamera = eventCameraSocket.GetData<Camera>(); }

            // The call runs before base.Execute, so retValue is already set when control moves on.
            retValue = _refTarget.IsRaycastLocationValid(local_sp, local_eventCamera);

            
            return base.Execute(addl);
        }

        // Returns the stored retValue boxed as object and does not recompute it.
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Bool RectMask2D.IsRaycastLocationValid(Vector2 sp, Camera eventCamera)" + "\r\n" +
                "\r\n" +
                "See:ICanvasRaycastFilter." +
                "\r\n" +
                "\r\n" +
                "sp" + "\r\n" +
                "eventCamera" + "\r\n" +
                "";
        }
    }
}
