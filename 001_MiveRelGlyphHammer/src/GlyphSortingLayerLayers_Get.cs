/*
 * Exposes every sorting layer of the project through an array plug; the node takes no input and
 * does nothing on execution.
 */
using MiveRel.GlyphHammer;using System;using UnityEngine;using System.Collections;using System.Collections.Generic;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsSocket(typeof(UnityEngine.SortingLayer))]
	[GlyphNodeAttribute("SortingLayer/Layers", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Layers_Get")]
	public class GlyphSortingLayerLayers_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(UnityEngine.SortingLayer), "layers_GetData", true, "layers", false, false, isArrayConnector = true)]
		public GlyphDataPlug layersPlug;

		/// <summary>
		/// Reads SortingLayer.layers afresh on every call instead of caching it, unlike the
		/// retValue of the Execute-driven nodes.
		/// </summary>
		public object layers_GetData()
		{
			return UnityEngine.SortingLayer.layers;
		}

		public override string GetTooltip()
		{
			return @"layers

Returns all the layers defined in this project.

";
		}
	}
}
