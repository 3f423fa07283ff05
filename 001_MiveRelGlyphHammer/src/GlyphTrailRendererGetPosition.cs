/*
 * Calls TrailRenderer.GetPosition during execution and keeps the resulting Vector3 in retValue,
 * which the result plug hands out through ResultGetData. Reading the plug therefore gives the
 * position from the most recent Execute, and the default zero vector if Execute has not run on
 * this instance.
 */
#pragma warning disable CS1591
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(TrailRenderer), typeof(int) })]
	[GlyphSupportsSocket(new Type[] { typeof(Vector3) })]
	[GlyphNodeAttribute("TrailRenderer/GetPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetPosition (index)")]
	public class GlyphTrailRendererGetPosition : GlyphOp
	{
		public TrailRenderer _refTarget;
		[GlyphDataSocket(typeof(TrailRenderer), true, "TrailRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public int local_index;
		[GlyphDataSocket(typeof(int), true, "index", "local_index", false, true, false)]
		public GlyphDataSocket indexSocket;

		public Vector3 retValue;
		[GlyphDataPlug(typeof(Vector3), "ResultGetData", true, "Vector3", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TrailRenderer>();
			// With indexSocket inactive, the index already held in local_index is used, 0 unless
			// the field was set; for example, leaving the socket unplugged on a new node asks for
			// vertex 0.
			if(indexSocket.isItemActive) {
				local_index = indexSocket.GetData<int>();
			}

			retValue = _refTarget.GetPosition(local_index);
			return base.Execute(addl);
		}

		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return @"Vector3 TrailRenderer.GetPosition(Int index)

Get the position of a vertex in the trail.

indexThe index of the position to retrieve.
The position at the specified index in the array.
";
		}
	}
}
