/*
 * Offers Input.anyKey as a bool plug, read fresh at each pull. Unlike anyKeyDown, it stays true
 * for as long as a key or button is held.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsSocket(new Type[] { typeof(bool)})]
	[GlyphNodeAttribute("Input/AnyKey", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AnyKey_Get")]
	public class GlyphInputAnyKey_Get : GlyphNoOp
	{
		

		[GlyphDataPlugAttribute(typeof(bool), "anyKey_GetData", true, "anyKey", false, false)]
		public GlyphDataPlug anyKeyPlug;
		// Returns the held-down state boxed as object.
		public object anyKey_GetData()
		{
			return (bool)UnityEngine.Input.anyKey;
		}

		public override string GetTooltip()
		{
			return "anyKey\r\n\r\nIs any key or mouse button currently held down? (Read Only)\r\n\r\n";
		}

    }
}
