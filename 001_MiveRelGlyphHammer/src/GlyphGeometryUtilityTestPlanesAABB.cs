/*
 * Graph node that tests a Bounds box against a set of planes and publishes the boolean answer on
 * its result plug. Execute refreshes the planes array and the bounds from their sockets when those
 * are active, and keeps earlier values when not. It stores the test result and passes control on
 * through the base class.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
  [GlyphNode("GeometryUtility/TestPlanesAABB", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
    functionSignature = "TestPlanesAABB (planes, bounds)")]
  [GlyphSupportsPlug(typeof (UnityEngine.Plane),typeof (UnityEngine.Bounds))]
  [GlyphSupportsSocket(typeof (bool))]
  public class GlyphGeometryUtilityTestPlanesAABB : GlyphOp
  {
    public UnityEngine.Plane[] local_planes;
    [GlyphDataSocket(typeof(UnityEngine.Plane[]), true, "planes", null, false, true, false, isArrayConnector = true)]
    public GlyphDataSocket planesSocket;


    public UnityEngine.Bounds local_bounds;
    [GlyphDataSocket(typeof(UnityEngine.Bounds), true, "bounds", null, false, true, false)]
    public GlyphDataSocket boundsSocket;

    public bool retValue;
    [GlyphDataPlug(typeof (bool), "ResultGetData", true, "Boolean", false, false)]
    public GlyphDataPlug result;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (planesSocket.isItemActive) { local_planes = planesSocket.GetData<UnityEngine.Plane[]> (); }
      if (boundsSocket.isItemActive) { local_bounds = boundsSocket.GetData<UnityEngine.Bounds> (); }
      // retValue holds the answer until the next Execute. If ResultGetData is called before any
      // run, it returns false.
      retValue = UnityEngine.GeometryUtility.TestPlanesAABB(local_planes, local_bounds);
      return base.Execute(addl);
    }
    
    public object ResultGetData()
    {
        return retValue;
    }

    public override string GetTooltip()
    {
      return @"Bool GeometryUtility.TestPlanesAABB(Plane[] planes, Bounds bounds)

Returns true if bounds are inside the plane array.

planes
bounds
";
    }
  }
}
