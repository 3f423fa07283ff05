/*
 * Reports whether a SparseTexture supplied through the socket has been created, reading the
 * isCreated flag each time the isCreated plug requests data.
 */
using System;using UnityEngine;using System.Collections;using System.Collections.Generic;using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.SparseTexture))]
	[GlyphSupportsSocket(typeof(System.Boolean))]
	[GlyphNodeAttribute("SparseTexture/IsCreated", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsCreated_Get")]
	public class GlyphSparseTextureIsCreated_Get : GlyphNoOp
	{
		[GlyphDataSocket(typeof(UnityEngine.SparseTexture), true, "SparseTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; public UnityEngine.SparseTexture _refTarget;

		[GlyphDataPlug(typeof(System.Boolean), "isCreated_GetData", true, "isCreated", false, false)]
		public GlyphDataPlug isCreatedPlug;

		/// <summary>
		/// The socket must be active or GlyphInvalidDataException is thrown, so an unconnected
		/// texture produces an error rather than false. The flag is boxed into an object on every
		/// call.
		/// </summary>
		public object isCreated_GetData()
		{
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.SparseTexture>();
			return _refTarget.isCreated;
		}

		public override string GetTooltip()
		{
			return @"isCreated

Is the sparse texture actually created? (Read Only)

";
		}
	}
}
