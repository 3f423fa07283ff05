/*
 * Reads the canvas-space rectangle of a RectMask2D for a node graph. Each pull on canvasRectPlug
 * calls canvasRect_GetData. That method fetches the mask component from the priority socket and
 * returns its canvasRect boxed as object.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(RectMask2D) }),
    GlyphSupportsSocket(new Type[] { typeof(Rect) }),
    GlyphNode(path: "UI/RectMask2D/CanvasRect",
        x: 100, y: 100, spacing: 0, functionSignature = "CanvasRect_Get")]
    public class GlyphRectMask2DCanvasRect_Get : GlyphNoOp
    {
        // RectMask2D is a component class, so this holds a reference to the live mask and not a
        // copy.
        public RectMask2D _refTarget;

        [GlyphDataSocket(
           type: typeof(RectMask2D),
           description: "RectMask2D",
           hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        ///     <para>canvasRect
        /// 
        /// Get the Rect for the mask in canvas space.
        /// </para>
        /// </summary>
        [GlyphDataPlug(
            t: typeof(Rect),
            getDataName: "canvasRect_GetData",
            label: "canvasRect",
            showLabel: true)]
        public GlyphDataPlug canvasRectPlug;
        // getDataName on the plug names this method. The method throws GlyphInvalidDataException
        // when no RectMask2D is connected.
        public object canvasRect_GetData()
        {
            if (_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);

            }
            _refTarget = _refTargetSocket.GetData<RectMask2D>();
            // The Rect is read from the mask at call time, so a mask that moved since the last
            // pull gives the new rectangle.
            return _refTarget.canvasRect;
        }

        public override string GetTooltip()
        {
            return "canvasRect" + "\r\n" +
                "\r\n" +
                "Get the Rect for the mask in canvas space." +
                "\r\n" +
                "\r\n";
        }
    }
}
