/*
 * Fetches the command buffers a camera runs at a given CameraEvent and publishes them as an array.
 * Execute requires the Camera socket and takes the event from the evt socket when that socket is
 * active. It stores the result of GetCommandBuffers in retValue and continues through the base
 * GlyphOp.Execute. ResultGetData, named by the result plug, returns that stored array.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Camera), typeof(UnityEngine.Rendering.CameraEvent))]
[GlyphSupportsSocket(typeof(UnityEngine.Rendering.CommandBuffer))]
[GlyphNodeAttribute("Camera/GetCommandBuffers", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetCommandBuffers (evt)")]
public class GlyphCameraGetCommandBuffers : GlyphOp
{
    public override GlyphExecutionPlug[] Execute(System.Object addl = null)
    {
        if (!this._refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(this._refTargetSocket);
        }
        _refTarget = this._refTargetSocket.GetData<UnityEngine.Camera>();
        // An inactive evt socket keeps the last stored local_evt. Before any input it is the
        // CameraEvent value whose underlying number is 0.
        if (this.evtSocket.isItemActive)
        {
            this.local_evt = this.evtSocket.GetData<UnityEngine.Rendering.CameraEvent>();
        }
    
        retValue = _refTarget.GetCommandBuffers( local_evt );
        
        return base.Execute(addl);
    }

    /// <summary>
    /// Gives the array from the latest Execute, or null if Execute has not run yet. It does not
    /// query the camera again.
    /// </summary>
    public System.Object ResultGetData()
    {
        return retValue;
    }

    public UnityEngine.Camera _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Camera), true, "Camera", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket = null;
    public UnityEngine.Rendering.CameraEvent local_evt;
    [GlyphDataSocketAttribute( typeof(UnityEngine.Rendering.CameraEvent), true, "evt", "local_evt", false, true, false)]
    public GlyphDataSocket evtSocket = null;
    public UnityEngine.Rendering.CommandBuffer[] retValue;
    [GlyphDataPlugAttribute(typeof(UnityEngine.Rendering.CommandBuffer[]), "ResultGetData", true, "CommandBuffer", true, false)]
    public GlyphDataPlug result;

    public override string GetTooltip()
    {
        return @"CommandBuffer[] Camera.GetCommandBuffers(CameraEvent evt)

Get command buffers to be executed at a specified place.

evtWhen to execute the command buffer during rendering.
Array of command buffers.
";
    }
}
}
