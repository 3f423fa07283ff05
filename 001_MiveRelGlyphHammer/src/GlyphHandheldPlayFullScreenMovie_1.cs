/*
 * Plays a full-screen movie using the three-argument overload: path, background color and control
 * mode. Each input comes from its socket when active and otherwise from its local_ field. The
 * scaling mode is left to Unity's overload. Execute stores the returned bool in retValue, which
 * ResultGetData hands to the result plug.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] {typeof(string), typeof(UnityEngine.Color), typeof(UnityEngine.FullScreenMovieControlMode)})]
	[GlyphSupportsSocket(new Type[] {typeof(bool)})]
	[GlyphNodeAttribute("Handheld/PlayFullScreenMovie", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PlayFullScreenMovie (path, bgColor, controlMode)")]
	public class GlyphHandheldPlayFullScreenMovie_1 : GlyphOp
	{
		// Each local_ field is passed as is when its socket is inactive. A path never set stays
		// null, and an unset color or enum keeps its default zero value.
		public string local_path;
		[GlyphDataSocketAttribute(typeof(string), true, "path", "local_path", false, true, false)]
		public GlyphDataSocket pathSocket;
		
		public UnityEngine.Color local_bgColor;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Color), true, "bgColor", "local_bgColor", false, true, false)]
		public GlyphDataSocket bgColorSocket;
		
		public UnityEngine.FullScreenMovieControlMode local_controlMode;
		[GlyphDataSocketAttribute(typeof(UnityEngine.FullScreenMovieControlMode), true, "controlMode", "local_controlMode", false, true, false)]
		public GlyphDataSocket controlModeSocket;
		
		// Reflects only the last Execute. Reading the plug earlier returns the field's prior
		// value.
		public bool retValue;
			
		[GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
		
		
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			
			if(pathSocket.isItemActive)
				local_path = (string)pathSocket.GetData<string>();
			
			if(bgColorSocket.isItemActive)
				local_bgColor = (UnityEngine.Color)bgColorSocket.GetData<UnityEngine.Color>();
			
			if(controlModeSocket.isItemActive)
				local_controlMode = (UnityEngine.FullScreenMovieControlMode)controlModeSocket.GetData<UnityEngine.FullScreenMovieControlMode>();
			
			// Overload resolution picks the three-parameter form here, because the call supplies
			// exactly path, color and control mode.
			retValue   = UnityEngine.Handheld.PlayFullScreenMovie(local_path, local_bgColor, local_controlMode);
			
			return base.Execute(addl);
		}
		
		
		// Boxes and returns the stored result. It does not replay the movie.
		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Bool Handheld.PlayFullScreenMovie(String path, Color bgColor, FullScreenMovieControlMode controlMode)\r\n\r\nPlays a full-screen movie.\r\n\r\npathFilesystem path to the movie file.\r\nbgColorBackground color.\r\ncontrolModeHow the playback controls are to be displayed.\r\nscalingModeHow the movie is to be scaled to fit the screen.\r\n";
		}
    }
}
