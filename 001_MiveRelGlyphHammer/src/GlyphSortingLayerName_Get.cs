/*
 * Reads the name of a SortingLayer supplied on its socket, on demand whenever the name plug calls
 * name_GetData; execution itself does nothing here.
 */
using MiveRel.GlyphHammer;using System;using UnityEngine;using System.Collections;using System.Collections.Generic;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.SortingLayer))]
	[GlyphSupportsSocket(typeof(System.String))]
	[GlyphNodeAttribute("SortingLayer/Name", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Name_Get")]
	public class GlyphSortingLayerName_Get : GlyphNoOp
	{
		[GlyphDataSocket(typeof(UnityEngine.SortingLayer), true, "SortingLayer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; public UnityEngine.SortingLayer _refTarget;

		[GlyphDataPlug(typeof(System.String), "name_GetData", true, "name", false, false)]
		public GlyphDataPlug namePlug;

		/// <summary>
		/// Each call re-reads the socket and overwrites _refTarget, and it throws
		/// GlyphInvalidDataException if the socket is inactive, so the earlier _refTarget is never
		/// used as a fallback.
		/// </summary>
		public object name_GetData()
		{
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.SortingLayer>();
			return _refTarget.name;
		}

		public override string GetTooltip()
		{
			return @"name

Returns the name of the layer as defined in the TagManager.

";
		}
	}
}
