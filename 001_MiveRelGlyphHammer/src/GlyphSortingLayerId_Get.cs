/*
 * Reads the unique id of a SortingLayer value supplied through its socket. No work happens in an
 * execution step; the id is fetched each time the id plug calls id_GetData, so it reflects the
 * socket's current input.
 */
using MiveRel.GlyphHammer;using System;using UnityEngine;using System.Collections;using System.Collections.Generic;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.SortingLayer))]
	[GlyphSupportsSocket(typeof(System.Int32))]
	[GlyphNodeAttribute("SortingLayer/Id", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Id_Get")]
	public class GlyphSortingLayerId_Get : GlyphNoOp
	{
		[GlyphDataSocket(typeof(UnityEngine.SortingLayer), true, "SortingLayer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; public UnityEngine.SortingLayer _refTarget;

		[GlyphDataPlug(typeof(System.Int32), "id_GetData", true, "id", false, false)]
		public GlyphDataPlug idPlug;

		/// <summary>
		/// Throws GlyphInvalidDataException when the SortingLayer socket is inactive, rather than
		/// returning a default id.
		/// </summary>
		public object id_GetData()
		{
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.SortingLayer>();
			return _refTarget.id;
		}

		public override string GetTooltip()
		{
			return @"id

This is the unique id assigned to the layer. It is not an ordered running value and it should not be used to compare with other layers to determine the sorting order.

";
		}
	}
}
