/*
 * Graph node that turns a Camera into the planes of its view frustum when executed, and exposes
 * them as a Plane array on its result plug. Execute takes the camera from the socket when it is
 * active; otherwise it reuses the camera from an earlier run. It stores the array in retValue and
 * then continues through the base class.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
  [GlyphNode("GeometryUtility/CalculateFrustumPlanes", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
    functionSignature = "CalculateFrustumPlanes (camera)")]
  [GlyphSupportsPlug(typeof (UnityEngine.Camera))]
  [GlyphSupportsSocket(typeof (UnityEngine.Plane))]
  public class GlyphGeometryUtilityCalculateFrustumPlanes : GlyphOp
  {
    public UnityEngine.Camera local_camera;
    [GlyphDataSocket(typeof(UnityEngine.Camera), true, "camera", null, false, true, false)]
    public GlyphDataSocket cameraSocket;

    public UnityEngine.Plane[] retValue;
    [GlyphDataPlug(typeof (UnityEngine.Plane[]), "ResultGetData", true, "Plane", true, false)]
    public GlyphDataPlug result;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (cameraSocket.isItemActive) { local_camera = cameraSocket.GetData<UnityEngine.Camera> (); }
      retValue = UnityEngine.GeometryUtility.CalculateFrustumPlanes(local_camera);
      return base.Execute(addl);
    }
    
    /// <summary>
    /// Returns the array from the most recent Execute. Before the first run it is null.
    /// </summary>
    public object ResultGetData()
    {
        return retValue;
    }

    public override string GetTooltip()
    {
      return @"Plane[] GeometryUtility.CalculateFrustumPlanes(Camera camera)

Calculates frustum planes.

cameraThe camera with the view frustum that you want to calculate planes from.
The planes that form the camera's view frustum.
";
    }
  }
}
