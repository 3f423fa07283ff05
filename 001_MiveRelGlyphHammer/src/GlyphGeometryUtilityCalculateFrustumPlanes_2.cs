/*
 * Graph node that writes the frustum planes of a camera into a Plane array supplied on a socket,
 * rather than returning a new array. Execute pulls the camera and the array from their sockets
 * when they are active and keeps earlier values otherwise. It fills the array through
 * GeometryUtility.CalculateFrustumPlanes and then continues through the base class.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
  [GlyphNode("GeometryUtility/CalculateFrustumPlanes", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
    functionSignature = "CalculateFrustumPlanes (camera, planes)")]
  [GlyphSupportsPlug(typeof (UnityEngine.Camera),typeof (UnityEngine.Plane))]
  public class GlyphGeometryUtilityCalculateFrustumPlanes_2 : GlyphOp
  {
    public UnityEngine.Camera local_camera;
    [GlyphDataSocket(typeof(UnityEngine.Camera), true, "camera", null, false, true, false)]
    public GlyphDataSocket cameraSocket;


    public UnityEngine.Plane[] local_planes;
    [GlyphDataSocket(typeof(UnityEngine.Plane[]), true, "planes", null, false, true, false, isArrayConnector = true)]
    public GlyphDataSocket planesSocket;
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (cameraSocket.isItemActive) { local_camera = cameraSocket.GetData<UnityEngine.Camera> (); }
      if (planesSocket.isItemActive) { local_planes = planesSocket.GetData<UnityEngine.Plane[]> (); }
      // The node has no data plug, so the computed planes can only be reached through the array
      // object that came in on the planes socket. The tooltip asks for exactly 6 entries.
      UnityEngine.GeometryUtility.CalculateFrustumPlanes(local_camera, local_planes);
      return base.Execute(addl);
    }
    
    public override string GetTooltip()
    {
      return @"Void GeometryUtility.CalculateFrustumPlanes(Camera camera, Plane[] planes)

Calculates frustum planes.

cameraThe camera with the view frustum that you want to calculate planes from.
planesAn array of 6 Planes that will be overwritten with the calculated plane values.
";
    }
  }
}
