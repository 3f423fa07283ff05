/*
 * Copies a TrailRenderer's vertex positions into the Vector3 array from positionsSocket during
 * execution and stores the count returned by TrailRenderer.GetPositions in retValue for
 * ResultGetData. Unlike the scalar input sockets in these nodes, positionsSocket names no backing
 * field in its attribute and is marked as an array connector.
 */
#pragma warning disable CS1591
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(TrailRenderer), typeof(Vector3) })]
	[GlyphSupportsSocket(new Type[] { typeof(int) })]
	[GlyphNodeAttribute("TrailRenderer/GetPositions", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetPositions (positions)")]
	public class GlyphTrailRendererGetPositions : GlyphOp
	{
		public TrailRenderer _refTarget;
		[GlyphDataSocket(typeof(TrailRenderer), true, "TrailRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public Vector3[] local_positions;
		[GlyphDataSocket(typeof(Vector3[]), true, "positions", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket positionsSocket;

		public int retValue;
		[GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TrailRenderer>();
			// If the array socket is inactive, the array kept from a previous execution is reused;
			// on a fresh node the field is null.
			if(positionsSocket.isItemActive) {
				local_positions = positionsSocket.GetData<Vector3[]>();
			}

			retValue = _refTarget.GetPositions(local_positions);
			return base.Execute(addl);
		}

		// Returns the boxed count from the last Execute, 0 before any run.
		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return @"Int TrailRenderer.GetPositions(Vector3[] positions)

Get the positions of all vertices in the trail.

positionsThe array of positions to retrieve.
How many positions were actually stored in the output array.
";
		}
	}
}
