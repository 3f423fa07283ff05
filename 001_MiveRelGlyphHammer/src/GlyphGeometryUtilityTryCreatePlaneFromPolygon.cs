/*
 * Graph node that tries to fit a plane through a polygon's vertices, and reports both the plane
 * and whether the fit worked. Execute takes the vertex array from its socket when active and calls
 * GeometryUtility.TryCreatePlaneFromPolygon. That call fills planeValue through its out parameter
 * and returns the success flag into retValue; Execute then continues through the base class. The
 * two plugs read these fields separately, so anything using the plane should check the Boolean
 * plug, since the tooltip promises a valid plane only on success.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
  [GlyphNode("GeometryUtility/TryCreatePlaneFromPolygon", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
    functionSignature = "TryCreatePlaneFromPolygon (vertices, plane)")]
  [GlyphSupportsPlug(typeof (UnityEngine.Vector3))]
  [GlyphSupportsSocket(typeof (UnityEngine.Plane),typeof (bool))]
  public class GlyphGeometryUtilityTryCreatePlaneFromPolygon : GlyphOp
  {
    public UnityEngine.Vector3[] local_vertices;
    [GlyphDataSocket(typeof(UnityEngine.Vector3[]), true, "vertices", null, false, true, false, isArrayConnector = true)]
    public GlyphDataSocket verticesSocket;

    public UnityEngine.Plane planeValue;
    [GlyphDataPlug(typeof (UnityEngine.Plane), "planeGetData", true, "plane", false, false)]
    public GlyphDataPlug planePlug;

    public bool retValue;
    [GlyphDataPlug(typeof (bool), "ResultGetData", true, "Boolean", false, false)]
    public GlyphDataPlug result;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (verticesSocket.isItemActive) { local_vertices = verticesSocket.GetData<UnityEngine.Vector3[]> (); }
      // The out parameter must be assigned by the call, so both fields are overwritten on every
      // run. After a failed attempt, planeValue no longer holds the previous run's plane.
      retValue = UnityEngine.GeometryUtility.TryCreatePlaneFromPolygon(local_vertices, out planeValue);
      return base.Execute(addl);
    }
    
    /// <summary>
    /// Its plug names this method by the string "planeGetData", so a rename must change both.
    /// </summary>
    public object planeGetData()
    {
      return planeValue;
    }    
    
    public object ResultGetData()
    {
        return retValue;
    }

    public override string GetTooltip()
    {
      return @"Bool GeometryUtility.TryCreatePlaneFromPolygon(Vector3[] vertices, Plane& plane)

Creates a plane from a given list of vertices. Works for concave polygons and polygons that have multiple aligned vertices.

verticesAn array of vertex positions that define the shape of a polygon.
planeIf successful, a valid plane that goes through all the vertices.
Returns true on success, false if the algorithm failed to create a plane from the given vertices.
";
    }
  }
}
