/*
 * Graph node that computes a Bounds box from a Vector3 array and a Matrix4x4 when the graph
 * executes it. Execute refreshes each input only from an active socket and calls
 * GeometryUtility.CalculateBounds. It then passes control on through the base class. Inputs whose
 * socket is inactive keep the values from an earlier run. ResultGetData only returns what the last
 * Execute stored.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
  [GlyphNode("GeometryUtility/CalculateBounds", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
    functionSignature = "CalculateBounds (positions, transform)")]
  [GlyphSupportsPlug(typeof (UnityEngine.Vector3),typeof (UnityEngine.Matrix4x4))]
  [GlyphSupportsSocket(typeof (UnityEngine.Bounds))]
  public class GlyphGeometryUtilityCalculateBounds : GlyphOp
  {
    public UnityEngine.Vector3[] local_positions;
    [GlyphDataSocket(typeof(UnityEngine.Vector3[]), true, "positions", null, false, true, false, isArrayConnector = true)]
    public GlyphDataSocket positionsSocket;


    /// <summary>
    /// If the socket has never been active, this is default(Matrix4x4), with every element zero
    /// rather than the identity matrix.
    /// </summary>
    public UnityEngine.Matrix4x4 local_transform;
    [GlyphDataSocket(typeof(UnityEngine.Matrix4x4), true, "transform", null, false, true, false)]
    public GlyphDataSocket transformSocket;

    public UnityEngine.Bounds retValue;
    [GlyphDataPlug(typeof (UnityEngine.Bounds), "ResultGetData", true, "Bounds", false, false)]
    public GlyphDataPlug result;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (positionsSocket.isItemActive) { local_positions = positionsSocket.GetData<UnityEngine.Vector3[]> (); }
      if (transformSocket.isItemActive) { local_transform = transformSocket.GetData<UnityEngine.Matrix4x4> (); }
      // Example: positions (0,0,0) and (2,2,2) with the identity matrix give a box with center
      // (1,1,1) and size (2,2,2).
      retValue = UnityEngine.GeometryUtility.CalculateBounds(local_positions, local_transform);
      return base.Execute(addl);
    }
    
    public object ResultGetData()
    {
        return retValue;
    }

    public override string GetTooltip()
    {
      return @"Bounds GeometryUtility.CalculateBounds(Vector3[] positions, Matrix4x4 transform)

Calculates a bounding box given an array of positions and a transformation matrix.

positions
transform
";
    }
  }
}
