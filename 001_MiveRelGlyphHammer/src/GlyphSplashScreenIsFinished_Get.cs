/*
 * Exposes whether the splash screen has finished through a boolean plug, with no input socket and
 * no execution-time work.
 */
using System;using UnityEngine;using System.Collections;using System.Collections.Generic;using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsSocket(typeof(System.Boolean))]
	[GlyphNodeAttribute("SplashScreen/IsFinished", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsFinished_Get")]
	public class GlyphSplashScreenIsFinished_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(System.Boolean), "isFinished_GetData", true, "isFinished", false, false)]
		public GlyphDataPlug isFinishedPlug;

		/// <summary>
		/// This is a static read with no target. It is queried fresh on every request, so repeated
		/// reads between Draw steps can change from false to true.
		/// </summary>
		public object isFinished_GetData()
		{
			return UnityEngine.Rendering.SplashScreen.isFinished;
		}

		public override string GetTooltip()
		{
			return @"isFinished

Returns true once the splash screen as finished. This is once all logos have been shown for their specified duration.

";
		}
	}
}
