/*
 * Graph node that fills a supplied Plane array with the frustum planes of a world-to-projection
 * matrix. On Execute, each input is refreshed only from an active socket, and
 * GeometryUtility.CalculateFrustumPlanes overwrites the array in place. Control then moves on
 * through the base class. No data plug is offered, so other nodes see the planes only by reading
 * that same array.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
  [GlyphNode("GeometryUtility/CalculateFrustumPlanes", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
    functionSignature = "CalculateFrustumPlanes (worldToProjectionMatrix, planes)")]
  [GlyphSupportsPlug(typeof (UnityEngine.Matrix4x4),typeof (UnityEngine.Plane))]
  public class GlyphGeometryUtilityCalculateFrustumPlanes_3 : GlyphOp
  {
    /// <summary>
    /// Survives between runs. If never set, it is the zero matrix, because default(Matrix4x4) is
    /// not the identity.
    /// </summary>
    public UnityEngine.Matrix4x4 local_worldToProjectionMatrix;
    [GlyphDataSocket(typeof(UnityEngine.Matrix4x4), true, "worldToProjectionMatrix", null, false, true, false)]
    public GlyphDataSocket worldToProjectionMatrixSocket;


    public UnityEngine.Plane[] local_planes;
    [GlyphDataSocket(typeof(UnityEngine.Plane[]), true, "planes", null, false, true, false, isArrayConnector = true)]
    public GlyphDataSocket planesSocket;
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (worldToProjectionMatrixSocket.isItemActive) { local_worldToProjectionMatrix = worldToProjectionMatrixSocket.GetData<UnityEngine.Matrix4x4> (); }
      if (planesSocket.isItemActive) { local_planes = planesSocket.GetData<UnityEngine.Plane[]> (); }
      // The call returns nothing. Per the tooltip, local_planes must hold 6 entries, and all of
      // them are overwritten.
      UnityEngine.GeometryUtility.CalculateFrustumPlanes(local_worldToProjectionMatrix, local_planes);
      return base.Execute(addl);
    }
    
    public override string GetTooltip()
    {
      return @"Void GeometryUtility.CalculateFrustumPlanes(Matrix4x4 worldToProjectionMatrix, Plane[] planes)

Calculates frustum planes.

worldToProjectionMatrixA matrix that transforms from world space to projection space, from which the planes will be calculated.
planesAn array of 6 Planes that will be overwritten with the calculated plane values.
";
    }
  }
}
