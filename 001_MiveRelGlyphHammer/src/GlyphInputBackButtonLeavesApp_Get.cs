/*
 * Offers Input.backButtonLeavesApp as a bool plug. The property is read on each pull, so a change
 * made elsewhere shows up at the next read.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsSocket(new Type[] { typeof(bool)})]
	[GlyphNodeAttribute("Input/BackButtonLeavesApp", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BackButtonLeavesApp_Get")]
	public class GlyphInputBackButtonLeavesApp_Get : GlyphNoOp
	{
		

		[GlyphDataPlugAttribute(typeof(bool), "backButtonLeavesApp_GetData", true, "backButtonLeavesApp", false, false)]
		public GlyphDataPlug backButtonLeavesAppPlug;
		// Reads the current setting and returns it boxed as object. Nothing is cached between
		// pulls.
		public object backButtonLeavesApp_GetData()
		{
			return (bool)UnityEngine.Input.backButtonLeavesApp;
		}

		public override string GetTooltip()
		{
			return "backButtonLeavesApp\r\n\r\nShould  Back button quit the application?\n\nOnly usable on Android, Windows Phone or Windows Tablets.\r\n\r\n";
		}

    }
}
