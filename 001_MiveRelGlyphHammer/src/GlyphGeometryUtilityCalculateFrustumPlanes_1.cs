/*
 * Graph node that gets frustum planes from a world-to-projection matrix instead of a camera. It
 * shares the node path GeometryUtility/CalculateFrustumPlanes with the other variants and is told
 * apart by its functionSignature. On Execute, the matrix is read from its socket when active and
 * the planes are computed and stored. Control then passes on through the base class. ResultGetData
 * hands out the stored array.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
  [GlyphNode("GeometryUtility/CalculateFrustumPlanes", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
    functionSignature = "CalculateFrustumPlanes (worldToProjectionMatrix)")]
  [GlyphSupportsPlug(typeof (UnityEngine.Matrix4x4))]
  [GlyphSupportsSocket(typeof (UnityEngine.Plane))]
  public class GlyphGeometryUtilityCalculateFrustumPlanes_1 : GlyphOp
  {
    /// <summary>
    /// Kept between runs. If the socket has never been active, this is the all-zero default matrix,
    /// not the identity.
    /// </summary>
    public UnityEngine.Matrix4x4 local_worldToProjectionMatrix;
    [GlyphDataSocket(typeof(UnityEngine.Matrix4x4), true, "worldToProjectionMatrix", null, false, true, false)]
    public GlyphDataSocket worldToProjectionMatrixSocket;

    public UnityEngine.Plane[] retValue;
    [GlyphDataPlug(typeof (UnityEngine.Plane[]), "ResultGetData", true, "Plane", true, false)]
    public GlyphDataPlug result;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (worldToProjectionMatrixSocket.isItemActive) { local_worldToProjectionMatrix = worldToProjectionMatrixSocket.GetData<UnityEngine.Matrix4x4> (); }
      retValue = UnityEngine.GeometryUtility.CalculateFrustumPlanes(local_worldToProjectionMatrix);
      return base.Execute(addl);
    }
    
    public object ResultGetData()
    {
        return retValue;
    }

    public override string GetTooltip()
    {
      return @"Plane[] GeometryUtility.CalculateFrustumPlanes(Matrix4x4 worldToProjectionMatrix)

Calculates frustum planes.

worldToProjectionMatrixA matrix that transforms from world space to projection space, from which the planes will be calculated.
The planes that enclose the projection space described by the matrix.
";
    }
  }
}
