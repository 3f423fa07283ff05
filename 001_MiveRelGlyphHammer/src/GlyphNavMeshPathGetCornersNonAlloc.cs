/*
 * Fills a Vector3 array supplied through a socket with a NavMeshPath's corners on execution, and
 * exposes the corner count as an int output plug. Execute checks the path socket, refreshes
 * local_results only from an active results socket, calls GetCornersNonAlloc and stores its return
 * in retValue. ResultGetData later hands out that stored count, so it reflects the latest
 * execution rather than reading the path again.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug (
		typeof (UnityEngine.AI.NavMeshPath),
		typeof (UnityEngine.Vector3)
	)]
 	[GlyphSupportsSocket (
		typeof(int)
	)]
	[GlyphNode (
		/* paletteMenuPath: */"Navigation/NavMeshPath/GetCornersNonAlloc",
		functionSignature = "GetCornersNonAlloc (results)"
	)]
	public class GlyphNavMeshPathGetCornersNonAlloc : GlyphOp
	{
		public UnityEngine.AI.NavMeshPath _refTarget;
		
		[GlyphDataSocket (
			/* type:            */typeof (UnityEngine.AI.NavMeshPath),
			true,
			/* name:            */"NavMeshPath",
			/* localFieldName:  */null,
			false,
			true,
			false,
			hasPriority = true
		)]
		public GlyphDataSocket _refTargetSocket;
		public UnityEngine.Vector3[] local_results;
		[GlyphDataSocket (
			/* type:            */typeof (UnityEngine.Vector3[]),
			true,
			/* name:            */"results",
			/* localFieldName:  */null,
			false,
			true,
			false,
			isArrayConnector = true
		)]
		public GlyphDataSocket resultsSocket;
		/// <summary>
		/// Holds the count from the last Execute. If Execute returned 3, for a start point, one
		/// turn and an end point, ResultGetData returns 3 until the next run.
		/// </summary>
		public int retValue;
		[GlyphDataPlug (
			/* type:            */typeof(int),
			/* methodName:      */"ResultGetData",
			true,
			/* name:            */"Int32",
			false,
			false
		)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute (object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException (_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshPath> ();
			// An inactive results socket keeps the array held from an earlier run, and that same
			// array is filled again.
			if (( resultsSocket.isItemActive ))
				local_results = resultsSocket.GetData<UnityEngine.Vector3[]> ();
	retValue = _refTarget.GetCornersNonAlloc (local_results);
			

			return base.Execute (addl);
		}

		public object ResultGetData ()
		{
			return retValue;
		}

		public override string GetTooltip ()
		{
			return  "Int NavMeshPath.GetCornersNonAlloc(Vector3[] results)\r\n\r\nCalculate the corners for the path.\r\n\r\nresultsArray to store path corners.\r\nThe number of corners along the path - including start and end points.\r\n";

		}
	}
}
