/*
 * Plays a full-screen movie from a path and background color using the two-argument overload.
 * Unity's overload chooses the control and scaling modes. Execute reads each active socket, falls
 * back to the local_ field otherwise, and stores the returned bool for ResultGetData.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] {typeof(string), typeof(UnityEngine.Color)})]
	[GlyphSupportsSocket(new Type[] {typeof(bool)})]
	[GlyphNodeAttribute("Handheld/PlayFullScreenMovie", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PlayFullScreenMovie (path, bgColor)")]
	public class GlyphHandheldPlayFullScreenMovie_2 : GlyphOp
	{
		// Reused as is whenever pathSocket is inactive, null if never set.
		public string local_path;
		[GlyphDataSocketAttribute(typeof(string), true, "path", "local_path", false, true, false)]
		public GlyphDataSocket pathSocket;
		
		public UnityEngine.Color local_bgColor;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Color), true, "bgColor", "local_bgColor", false, true, false)]
		public GlyphDataSocket bgColorSocket;
		
		// Set only inside Execute, so it reflects the most recent playback call.
		public bool retValue;
			
		[GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
		
		
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			
			if(pathSocket.isItemActive)
				local_path = (string)pathSocket.GetData<string>();
			
			if(bgColorSocket.isItemActive)
				local_bgColor = (UnityEngine.Color)bgColorSocket.GetData<UnityEngine.Color>();
			
			// With only two arguments, the compiler binds to the two-parameter overload of
			// PlayFullScreenMovie.
			retValue   = UnityEngine.Handheld.PlayFullScreenMovie(local_path, local_bgColor);
			
			return base.Execute(addl);
		}
		
		
		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Bool Handheld.PlayFullScreenMovie(String path, Color bgColor)\r\n\r\nPlays a full-screen movie.\r\n\r\npathFilesystem path to the movie file.\r\nbgColorBackground color.\r\ncontrolModeHow the playback controls are to be displayed.\r\nscalingModeHow the movie is to be scaled to fit the screen.\r\n";
		}
    }
}
