/*
 * Plays a full-screen movie with path, background color, control mode and scaling mode, each taken
 * from its socket when active. Execute gathers all four inputs, calls Handheld.PlayFullScreenMovie
 * once, and stores the bool it returns in retValue. ResultGetData then serves that bool through
 * the result plug. Execute must run before the plug is read for the result to reflect this call.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] {typeof(string), typeof(UnityEngine.Color), typeof(UnityEngine.FullScreenMovieControlMode), typeof(UnityEngine.FullScreenMovieScalingMode)})]
	[GlyphSupportsSocket(new Type[] {typeof(bool)})]
	[GlyphNodeAttribute("Handheld/PlayFullScreenMovie", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PlayFullScreenMovie (path, bgColor, controlMode, scalingMode)")]
	public class GlyphHandheldPlayFullScreenMovie : GlyphOp
	{
		// Each local_ field is the fallback for its socket: while that socket is inactive, the
		// field keeps its previous value and is passed unchanged. For example, a never-set
		// local_path stays null and is handed to Unity as is.
		public string local_path;
		[GlyphDataSocketAttribute(typeof(string), true, "path", "local_path", false, true, false)]
		public GlyphDataSocket pathSocket;
		
		public UnityEngine.Color local_bgColor;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Color), true, "bgColor", "local_bgColor", false, true, false)]
		public GlyphDataSocket bgColorSocket;
		
		// An unset enum field holds its zero value, which is passed to Unity unchanged if its
		// socket is never active.
		public UnityEngine.FullScreenMovieControlMode local_controlMode;
		[GlyphDataSocketAttribute(typeof(UnityEngine.FullScreenMovieControlMode), true, "controlMode", "local_controlMode", false, true, false)]
		public GlyphDataSocket controlModeSocket;
		
		public UnityEngine.FullScreenMovieScalingMode local_scalingMode;
		[GlyphDataSocketAttribute(typeof(UnityEngine.FullScreenMovieScalingMode), true, "scalingMode", "local_scalingMode", false, true, false)]
		public GlyphDataSocket scalingModeSocket;
		
		// Holds the outcome of the most recent call. It is not reset between runs, so a failed
		// read of the sockets leaves the older result in place.
		public bool retValue;
			
		[GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
		
		
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			
			// The four socket reads are independent of each other. Any mix of active and inactive
			// sockets works, and each one falls back only to its own field.
			if(pathSocket.isItemActive)
				local_path = (string)pathSocket.GetData<string>();
			
			if(bgColorSocket.isItemActive)
				local_bgColor = (UnityEngine.Color)bgColorSocket.GetData<UnityEngine.Color>();
			
			if(controlModeSocket.isItemActive)
				local_controlMode = (UnityEngine.FullScreenMovieControlMode)controlModeSocket.GetData<UnityEngine.FullScreenMovieControlMode>();
			
			if(scalingModeSocket.isItemActive)
				local_scalingMode = (UnityEngine.FullScreenMovieScalingMode)scalingModeSocket.GetData<UnityEngine.FullScreenMovieScalingMode>();
			
			retValue   = UnityEngine.Handheld.PlayFullScreenMovie(local_path, local_bgColor, local_controlMode, local_scalingMode);
			
			return base.Execute(addl);
		}
		
		
		// Returns retValue boxed as object. The plug attribute reaches this method by its name
		// string.
		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Bool Handheld.PlayFullScreenMovie(String path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode)\r\n\r\nPlays a full-screen movie.\r\n\r\npathFilesystem path to the movie file.\r\nbgColorBackground color.\r\ncontrolModeHow the playback controls are to be displayed.\r\nscalingModeHow the movie is to be scaled to fit the screen.\r\n";
		}
    }
}
