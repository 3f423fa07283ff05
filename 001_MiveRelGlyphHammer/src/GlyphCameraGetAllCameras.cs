/*
 * Fills a supplied Camera array with the scene's current cameras through the static
 * Camera.GetAllCameras and publishes the returned Int32 count. Execute needs no target camera and
 * stores the count in retValue. ResultGetData, named by the result plug, hands that stored number
 * out.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Camera))]
[GlyphSupportsSocket(typeof(Int32))]
[GlyphNodeAttribute("Camera/GetAllCameras", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetAllCameras (cameras)")]
public class GlyphCameraGetAllCameras : GlyphOp
{
    public override GlyphExecutionPlug[] Execute(System.Object addl = null)
    {
        // An inactive cameras socket leaves local_cameras as the array from an earlier run, or
        // null before any has arrived.
        if (this.camerasSocket.isItemActive)
        {
            this.local_cameras = this.camerasSocket.GetData<UnityEngine.Camera[]>();
        }
    
        retValue = Camera.GetAllCameras( local_cameras );
        
        return base.Execute(addl);
    }

    /// <summary>
    /// Returns the count from the latest Execute, and 0 before the first.
    /// </summary>
    public System.Object ResultGetData()
    {
        return retValue;
    }
    public UnityEngine.Camera[] local_cameras;
    [GlyphDataSocketAttribute( typeof(UnityEngine.Camera[]), true, "cameras", null, false, true, false, isArrayConnector = true)]
    public GlyphDataSocket camerasSocket = null;
    public System.Int32 retValue;
    [GlyphDataPlug(typeof(Int32), "ResultGetData", true, "Int32", false, false)]
    public GlyphDataPlug result;

    public override string GetTooltip()
    {
        return @"Int Camera.GetAllCameras(Camera[] cameras)

Fills an array of Camera with the current cameras in the scene, without allocating a new array.

camerasAn array to be filled up with cameras currently in the scene.
";
    }
}
}
